/*
 * A plain entity that pairs an NCM code string with its description.
 */
namespace Dominio.Classes;

public class Ncm : Entity
{
    public string CodigoNcm { get; set; }
    public string Descricao { get; set; }
}
