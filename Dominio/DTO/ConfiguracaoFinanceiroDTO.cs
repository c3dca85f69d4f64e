/*
 * Gathers financial defaults: a default carteira, a NaturezaTituloDTO for corporate card invoices,
 * one flag, and a separate TipoLancamentoFinanceiroDTO for each kind of movement, from juros and
 * mora on both sides to administradora fees, boleto charges, opening and closing balances,
 * sangria, suprimento and transfers.
 */
namespace Dominio.DTO;

public class ConfiguracaoFinanceiroDTO : EntityDTO
{
    public CarteiraDTO CarteiraPadrao { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroJurosAReceber { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroMoraAReceber { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroJurosAPagar { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroMoraAPagar { get; set; }
    /// <summary>
    /// Paired with TipoLancamentoFinanceiroTaxaAdministradora below; the flag and the reference are
    /// set independently.
    /// </summary>
    public bool DescontarTaxaTituloAdministradora { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroTaxaAdministradora { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroTarifaBoleto { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroCreditoSaldoInicial { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroDebitoSaldoInicial { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroCreditoSaldoFinal { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroDebitoSaldoFinal { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroSangria { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroSuprimento { get; set; }
    /// <summary>
    /// Transfers use four references: an origin and a destination for carteiras, and another pair
    /// for contas.
    /// </summary>
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroTransferenciaOrigemCarteira { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroTransferenciaDestinoCarteira { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroTransferenciaOrigemConta { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroTransferenciaDestinoConta { get; set; }
    public NaturezaTituloDTO NaturezaTituloFaturaCartaoCorporativo { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroPagamentoFatura { get; set; }
}
