/*
 * Describes a bank, displayed through ToStr as the bank code, a dash and the description.
 */
namespace Dominio.DTO;

public class BancoDTO : EntityDTO
{
    public string Descricao { get; set; }
    public string CodigoBanco { get; set; }

    public override string ToStr =>
        $"{CodigoBanco} - {Descricao}";
}
