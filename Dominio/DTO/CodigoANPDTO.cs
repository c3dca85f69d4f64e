/*
 * Holds an ANP code with its description, with no ToStr override.
 */
namespace Dominio.DTO;

public class CodigoANPDTO : EntityDTO
{
    public string CodigoAnp { get; set; }
    public string Descricao { get; set; }
}
