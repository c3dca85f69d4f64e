/*
 * Commercial or fiscal movement, such as a sale or purchase, with parties, items, totals, payment
 * and fiscal data. EmitenteDestinatario uses NaturezaOperacao.EmpresaEmitente to pick the
 * counterparty. CanEnviar and NfeStatus read the NF-e inside MovimentoFiscal.
 */
using Dominio.Enumerations;
using Dominio.Interface;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class MovimentoDTO : EntityDTO, ICancellableDTO
    {

        public MovimentoDTO()
        {
            // Starting with an empty list lets AcrescimoTotal return 0 right away. The null check
            // there still covers the case where Itens is later set to null.
            Itens = new List<ItemMovimentoDTO>();
        }
        public NaturezaOperacaoDTO NaturezaOperacao { get; set; }
        public SituacaoMovimento SituacaoMovimento { get; set; }
        public string Numero { get; set; }
        public MovimentoFiscalDTO MovimentoFiscal { get; set; }
        public DateTime? DataMovimento { get; set; }
        public DateTime? DataEmissao { get; set; }
        public NaturezaMovimento NaturezaMovimento { get; set; }
        public PessoaDTO Emitente { get; set; }
        public PessoaDTO Destinatario { get; set; }
        public EmpresaDTO Empresa { get; set; }
        public string Observacao { get; set; }
        public FuncionarioDTO Funcionario { get; set; }
        public List<ItemMovimentoDTO> Itens { get; set; }
        public decimal ValorSubTotal { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorDespesas { get; set; }
        public decimal ValorTotal { get; set; }
        public bool Cancelado { get; set; }
        public PagamentoDTO Pagamento { get; set; }
        public Guid? IdManifestacao { get; set; }
        public Guid? IdServico { get; set; }

        public override string ToStr { get { return $"{Codigo} - {NaturezaOperacao?.Descricao} / {EmitenteDestinatario}"; } }
        public List<MovimentoDTO>? Referenciados { get; set; }
        public CaixaDTO Caixa { get; set; }
        public PdvDTO Pdv { get; set; }

        #region atributos calculados
        public decimal AcrescimoTotal { get { return Itens?.Sum(x => x.AcrescimoTotal) ?? decimal.Zero; } }
        /// <summary>
        /// When the company itself emits under the operation nature, the other party is
        /// Destinatario; otherwise it is Emitente. A null NaturezaOperacao also selects Emitente.
        /// Assign NaturezaOperacao before using the setter, because changing it later changes which
        /// field is read back.
        /// </summary>
        public PessoaDTO EmitenteDestinatario
        {
            get
            {
                return NaturezaOperacao?.EmpresaEmitente == true ? Destinatario : Emitente;
            }
            set
            {
                if (NaturezaOperacao?.EmpresaEmitente == true)
                    Destinatario = value;
                else
                    Emitente = value;
            }
        }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool CanEnviar
        {
            get
            {
                return (this.SituacaoMovimento == SituacaoMovimento.Faturado || this.SituacaoMovimento == SituacaoMovimento.Enviado) && this.MovimentoFiscal != null && this.MovimentoFiscal.Nfe != null
                    ? !this.MovimentoFiscal.Nfe.AutorizadaOuProcessamento : false;
            }
        }
        /// <summary>
        /// Null when MovimentoFiscal or its Nfe is missing.
        /// </summary>
        public int? NfeStatus { get { return MovimentoFiscal?.Nfe?.Status; } }
        #endregion
    }
}
