/*
 * Describes a CEST code linked to one NcmDTO, displayed as code, a dash and description.
 */
namespace Dominio.DTO;

public class CestDTO : EntityDTO
{
    public string CodigoCest { get; set; }
    public string Descricao { get; set; }
    public NcmDTO Ncm { get; set; }

    public override string ToStr =>
        $"{CodigoCest} - {Descricao}";
}
