/*
 * Describes a carteira of a BancoDTO with its Variacao, displayed as CodigoCarteira, a dash and
 * Descricao.
 */
namespace Dominio.DTO;

public class CarteiraBancariaDTO : EntityDTO
{
    public string Descricao { get; set; }
    public string CodigoCarteira { get; set; }
    public string Variacao { get; set; }
    public BancoDTO Banco { get; set; }

    public override string ToStr =>
        $"{CodigoCarteira} - {Descricao}";
}
