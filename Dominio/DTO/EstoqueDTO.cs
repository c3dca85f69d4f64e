/*
 * Describes an Estoque by its Descricao and displays it as "Codigo - Descricao".
 */
namespace Dominio.DTO
{
    public class EstoqueDTO : EntityDTO
    {
        public string Descricao { get; set; }

        public override string ToStr => $"{Codigo} - {Descricao}";
    }
}
