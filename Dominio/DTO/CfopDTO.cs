/*
 * Describes a CFOP code and description, displayed as code, a dash and description.
 */
namespace Dominio.DTO;

public class CfopDTO : EntityDTO
{
    public string CodigoCfop { get; set; }
    public string Descricao { get; set; }

    public override string ToStr =>
        $"{CodigoCfop} - {Descricao}";
}
