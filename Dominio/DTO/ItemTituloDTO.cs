/*
 * Holds one instalment of a financial title and works out what is still owed on it. APagar
 * combines the face value, the amount paid, the net of the attached financial entries from
 * SaldoLancamentos, and the Juros and Mora amounts. Juros and Mora are stored in private fields,
 * and each setter raises JurosMoraDelegate so that listeners can react to a new total. Codigo,
 * DataCadastro, Status, Juros and Mora are left out of JSON by both System.Text.Json and
 * Newtonsoft.Json.
 */
using Dominio.Enumerations;
using Dominio.Extensions;
using System.Text.Json.Serialization;


namespace Dominio.DTO
{
    public class ItemTituloDTO : EntityDTO
    {
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public long? Codigo { get; set; }

        public int Parcela { get; set; }
        public DateTime? DataVencimento { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPago { get; set; }
        public long? CodigoTitulo { get; set; }
        public NaturezaTituloDTO NaturezaTitulo { get; set; }
        public string DestinatarioTitulo { get; set; }
        public string DestinatarioTituloRazao { get; set; }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? DataCadastro { get; set; }
        public decimal? JurosTitulo { get; set; }
        public decimal? MoraTitulo { get; set; }
        public string? Referencia { get; set; }
        public long? CodigoBoleto { get; set; } // Código Numérico para identificar o título. Normalmente é o número do boleto bancário.
        public List<BoletoDTO> Boletos { get; set; }
        public Guid? IdTitulo { get; set; }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public Status? Status { get; set; }

        public DateTime? DataEmissao { get; set; }
        public List<LancamentoFinanceiroDTO>? LancamentosFinanceiro { get; set; }        
        public List<LancamentoFinanceiroDTO>? LancamentoFinanceirosReferencia { get; set; }
        
        /// <summary>
        /// Adds the unpaid part, the entry balance, Juros and Mora, then clamps the result at zero.
        /// Example: Valor 100, ValorPago 30, SaldoLancamentos 5, Juros 2, Mora 1 gives 78.
        /// Overpayment with Valor 100, ValorPago 120 and nothing else gives -20, which returns 0.
        /// </summary>
        public decimal APagar
        {
            get
            {
                var saldoParcela = Valor - ValorPago + SaldoLancamentos;
                var valorJuros = Juros.GetValueOrDefault();
                var valorMora = Mora.GetValueOrDefault();
                var total = saldoParcela + valorJuros + valorMora;
                return total <= 0 ? 0 : total;
            }
        }

        /// <summary>
        /// Raised with no arguments after each Juros or Mora assignment, including assignments of
        /// null.
        /// </summary>
        public event JurosMoraDelegate JurosMoraDelegate;

        /// <summary>
        /// Credits minus debits over the entries that are not cancelled. When LancamentosFinanceiro
        /// is null, both sums are null, so the result falls back to 0. Entries with a null
        /// TipoLancamentoFinanceiro count on neither side. Example: credits 10 and 4 with a
        /// cancelled debit 5 give 14.
        /// </summary>
        public decimal SaldoLancamentos
        {
            get
            {
                var totalCredito = LancamentosFinanceiro?.Where(x => x.TipoLancamentoFinanceiro?.TipoLancamento == TipoLancamento.Credito && !x.Cancelado).Sum(x => x.Valor);
                var totalDebito = LancamentosFinanceiro?.Where(x => x.TipoLancamentoFinanceiro?.TipoLancamento == TipoLancamento.Debito && !x.Cancelado).Sum(x => x.Valor);
                return (totalCredito - totalDebito) ?? 0;
            }
        }

        /// <summary>
        /// A null NaturezaTitulo leaves the text before the slash empty.
        /// </summary>
        public override string ToStr { get { return $"{NaturezaTitulo?.Descricao} / {DestinatarioTitulo}"; } }

        #region Atributos calculados
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public decimal? Juros
        {
            get { return juros; }
            set 
            { 
                // The value is stored before the event fires, so handlers that read APagar already
                // see the new amount.
                juros = value;
                JurosMoraDelegate?.Invoke();
            }
        }        

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public decimal? Mora
        {
            get { return mora; }
            set            
            { 
                mora = value;
                JurosMoraDelegate?.Invoke();
            }
        }
        
        private decimal? juros;
        private decimal? mora;
        #endregion atributos calculados
    }
}
