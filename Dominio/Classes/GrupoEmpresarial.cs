/*
 * Named business group holding the companies that belong to it.
 */
namespace Dominio.Classes;

public class GrupoEmpresarial : Entity
{
    public string Nome { get; set; } = null!;
    public ICollection<Empresa> Empresas { get; set; } = null!;
}
