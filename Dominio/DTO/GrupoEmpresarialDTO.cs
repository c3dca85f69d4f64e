/*
 * A named group that EmpresaDTO refers to, displayed as "Codigo - Nome".
 */
namespace Dominio.DTO
{
    public class GrupoEmpresarialDTO :EntityDTO
    {
        public string Nome { get; set; }
        public override string ToStr => $"{Codigo} - {Nome}";
    }
}
