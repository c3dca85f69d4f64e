/*
 * Carries the totals of a cash-register report: sales, cancellations, discounts, surcharges, cash
 * in and out, opening and closing balances, and one row per payment type in TiposPagamento. No
 * figure is derived here; each is stored as given.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class RelatorioCaixaGeralDTO
    {
        /// <summary>
        /// Starts with an empty list, so a report with no payments can be iterated without a null
        /// check.
        /// </summary>
        public RelatorioCaixaGeralDTO()
        {
            TiposPagamento = new List<TipoPagamentoCaixaDTO>();
        }

        public decimal VendaBruta { get; set; }
        public decimal VendaLiquida { get; set; }
        public decimal TotalCancelamento { get; set; }
        public decimal TotalDescontos { get; set; }
        public decimal TotalAcrescimos { get; set; }
        public decimal Pagamentos { get; set; }
        public decimal Recebimentos { get; set; }

        public DateTime? DataAbertura { get; set; }
        public DateTime? DataFechamento { get; set; }
        public Turno Turno { get; set; }
        public string Usuario { get; set; }

        public decimal ValorSangria { get; set; }
        public decimal ValorSuprimento { get; set; }

        public decimal SaldoInicial { get; set; }
        public decimal SaldoFinal { get; set; }

        public decimal Renegociacao { get; set; }
        public decimal NotasCredito { get; set; }
        public List<TipoPagamentoCaixaDTO> TiposPagamento { get; set; }
    }

    /// <summary>
    /// One row per payment type: the amount with its change, surcharge and discount, plus the
    /// payment modality.
    /// </summary>
    public class TipoPagamentoCaixaDTO
    {
        public string TipoPagamento { get; set; }
        public decimal Troco { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal Desconto { get; set; }
        public ModalidadePagamento ModalidadePagamento { get; set; }
        public decimal Valor { get; set; }
    }
}
