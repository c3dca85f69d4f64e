/*
 * Per-company finance defaults: one default wallet, one title nature, and a set of separate
 * TipoLancamentoFinanceiro references, one for each kind of entry such as interest, late fee,
 * fees, opening and closing balances, cash moves, transfers and invoice payment. Each is its own
 * reference, so any one may be left null.
 */
using Dominio.ClassesEmpresa;

namespace Dominio.Classes
{
    public class ConfiguracaoFinanceiro : SingleEmpresaEntity
    {
        public Carteira CarteiraPadrao { get; set; }

        /// <summary>
        /// Interest and mora types are split by receivable and payable side, four references in
        /// all.
        /// </summary>
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroJurosAReceber { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroMoraAReceber { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroJurosAPagar { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroMoraAPagar { get; set; }

        /// <summary>
        /// Read together with the TaxaAdministradora entry type below.
        /// </summary>
        public bool DescontarTaxaTituloAdministradora { get; set; }

        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroTaxaAdministradora { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroTarifaBoleto { get; set; }
        /// <summary>
        /// Opening and closing balances each have separate credit and debit types.
        /// </summary>
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroCreditoSaldoInicial { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroDebitoSaldoInicial { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroCreditoSaldoFinal { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroDebitoSaldoFinal { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroSangria { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroSuprimento { get; set; }
        /// <summary>
        /// Transfers need an origin and a destination type for both wallets and bank accounts, four
        /// references in all.
        /// </summary>
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroTransferenciaOrigemCarteira { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroTransferenciaDestinoCarteira { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroTransferenciaOrigemConta { get; set; }
        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroTransferenciaDestinoConta { get; set; }

        /// <summary>
        /// A title nature, not an entry type, used for corporate card invoices.
        /// </summary>
        public NaturezaTitulo NaturezaTituloFaturaCartaoCorporativo { get; set; }

        public TipoLancamentoFinanceiro TipoLancamentoFinanceiroPagamentoFatura { get; set; }
    }
}
