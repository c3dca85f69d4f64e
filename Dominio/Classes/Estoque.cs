/*
 * A named stock location that can be linked to several companies.
 */
namespace Dominio.Classes;

public class Estoque : EntityEmpresa<Estoque>
{
    public string Descricao { get; set; } = null!;
}
