/*
 * Represents a service order with client, items, payment and an optional service invoice.
 * ValorServico sums the items and ValorTotal adds the linked movement's total; both are computed
 * on read, and their setters ignore the value and only raise change notification. The invoice
 * status flags delegate to NfseDTO.
 */
using System.Text.Json.Serialization;
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.DTO
{
    public class ServicoDTO : EntityDTO, ICancellableDTO
    {
        /// <summary>
        /// Starts Itens empty, so a new order totals 0 and items can be added at once.
        /// </summary>
        public ServicoDTO()
        {
            Itens = new List<ItemServicoDTO>();
        }

        public EmpresaDTO Empresa { get; set; }
        public ClienteDTO Cliente { get; set; }
        public NaturezaServicoDTO NaturezaServico { get; set; }
        public FuncionarioDTO Funcionario { get; set; }
        public bool Cancelado { get; set; }
        public DateTime? DataServico { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorDespesas { get; set; }
        public decimal ValorSubTotal { get; set; }
        public List<ServicoDTO> Referenciados { get; set; }
        public CaixaDTO Caixa { get; set; }
        public PdvDTO Pdv { get; set; }

        public decimal ValorServico
        {
            get
            {
                return Itens?.Sum(x => x.ValorTotal) ?? 0;
            }
            set
            {
                RaisePropertyChanged(nameof(ValorServico));
            }
        }

        /// <summary>
        /// For example, items of 100 and 50 with a movement total of 30 give 180; with no movement,
        /// 0 is added.
        /// </summary>
        public decimal ValorTotal
        {
            get
            {
                return ValorServico + (Movimento?.ValorTotal ?? 0);
            }
            set
            {
                RaisePropertyChanged(nameof(ValorTotal));
            }
        }

        public string Descricao { get; set; }
        public MovimentoDTO Movimento { get; set; }
        public NfseDTO Nfse { get; set; }
        public List<ItemServicoDTO> Itens { get; set; }
        public PagamentoDTO Pagamento { get; set; }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NfseAutorizada => Nfse != null && Nfse.Autorizada;
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NfseEmProcessamento => Nfse != null && Nfse.EmProcessamento;
        /// <summary>
        /// True when there is no invoice, or when the invoice is neither authorized nor in
        /// processing.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NfseNaoEnviada => Nfse == null || !Nfse.AutorizadaOuProcessamento;

        public override string ToString()
        {
            return $"{Codigo} - {NaturezaServico?.Descricao} / {Cliente}";
        }

        /// <summary>
        /// Inside ServicoDTO this nested type hides Dominio.DTO.ProdutoDTO, so an unqualified
        /// ProdutoDTO here means this name-and-price pair.
        /// </summary>
        public class ProdutoDTO
        {
            public string Nome { get; set; }
            public decimal ValorUnitario { get; set; }
        }
    }
}
