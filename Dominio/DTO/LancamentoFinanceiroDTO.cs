/*
 * One financial entry (credit or debit) posted against either a wallet or a bank account. It can
 * be linked to a title instalment, a settlement, a transfer or a title.
 * ItemTituloDTO.SaldoLancamentos adds these entries up by TipoLancamento and skips the cancelled
 * ones.
 */
using Dominio.Extensions;
using Dominio.Interface;

namespace Dominio.DTO
{
    public class LancamentoFinanceiroDTO : EntityDTO, ICancellableDTO
    {
        /// <summary>
        /// Defaults the entry date to the local current time. A deserializer or the caller can
        /// overwrite it afterwards.
        /// </summary>
        public LancamentoFinanceiroDTO() { DataLancamento = DateTime.Now; }
        public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiro { get; set; }
        public DateTime? DataLancamento { get; set; }
        public CarteiraDTO Carteira { get; set; }
        public ContaBancariaDTO ContaBancaria { get; set; }
        public decimal Valor { get; set; }
        public bool Cancelado { get; set; }
        public string Observacoes { get; set; }
        public Guid? IdEmpresa { get; set; }
        public Guid? IdItemTitulo { get; set; }
        public TransferenciaDTO Transferencia { get; set; }
        public ItemBaixaTituloDTO ItemBaixa { get; set; }
        public TituloDTO Titulo { get; set; }
        /// <summary>
        /// The value is formatted with the current culture's currency format.
        /// </summary>
        public override string ToStr { get { return $"{CarteiraConta} / {TipoLancamentoFinanceiro?.TipoLancamento?.GetDescriptionEnum()} - {Valor.ToString("C")}"; } }

        /// <summary>
        /// Chooses the wallet text only when the entry type's OperacaoFinanceiraCom is Carteira. In
        /// every other case, including a null TipoLancamentoFinanceiro, it shows the bank account
        /// text, or null if no account is set.
        /// </summary>
        public string CarteiraConta
        {
            get
            {
                return TipoLancamentoFinanceiro?.OperacaoFinanceiraCom.GetValueOrDefault() == Enumerations.OperacaoFinanceiraCom.Carteira ?
                    Carteira?.ToStr : ContaBancaria?.ToStr;
            }
        }
    }
}
