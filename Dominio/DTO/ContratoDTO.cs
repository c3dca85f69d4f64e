/*
 * Describes a contract: billing and due days, service nature, product, payment form and type,
 * juros, mora, value and notes, displayed as Codigo - Descricao.
 */
namespace Dominio.DTO;

public class ContratoDTO : EntityDTO
{
    public string Descricao { get; set; }
    public int DiaFatura { get; set; }
    public int DiaVencimento { get; set; }
    public NaturezaServicoDTO NaturezaServico { get; set; }
    public ProdutoDTO Produto { get; set; }
    public FormaPagamentoDTO FormaPagamento { get; set; }
    public TipoPagamentoDTO TipoPagamento { get; set; }
    public decimal Juros { get; set; }
    public decimal Mora { get; set; }
    public decimal Valor { get; set; }
    public string Observacoes { get; set; }

    public override string ToStr =>
        $"{Codigo} - {Descricao}";
}
