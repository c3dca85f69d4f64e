/*
 * Operation nature that configures how a movement behaves: fiscal or not, stock, payment, billing,
 * devolution, quotation and NF-e parameters.
 */
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.DTO
{
    public class NaturezaOperacaoDTO : EntityDTO, INatureza
    {
        public string Descricao { get; set; }
        public string DescricaoPdv { get; set; }
        public bool OperacaoFiscal { get; set; }
        public NaturezaMovimento? NaturezaMovimento { get; set; }
        public bool Pagamento { get; set; }
        public bool CalculaPrecoCustoVenda { get; set; }
        public bool MovimentaEstoque { get; set; }
        public bool FaturamentoAutomatico { get; set; }
        public bool Devolucao { get; set; }
        public bool Orcamento { get; set; }
        public bool UsoConsumo { get; set; }
        public ModeloDocumentoFiscal? ModeloDocumentoFiscal { get; set; }
        public IndicadorPresencaComprador? IndicadorPresencaComprador { get; set; }
        public FinalidadeEmissaoNfe? FinalidadeEmissaoNfe { get; set; }
        public TipoEntidade? EmitenteDestinatario { get; set; }
        public NaturezaTituloDTO NaturezaTitulo { get; set; }
        /// <summary>
        /// Read by MovimentoDTO.EmitenteDestinatario to decide whether the counterparty is the
        /// emitter or the recipient.
        /// </summary>
        public bool EmpresaEmitente { get; set; }
        /// <summary>
        /// Empty only when both Codigo and Descricao are null. Codigo 5 with no description gives
        /// "5 - ", and a missing Codigo with "Venda" gives " - Venda".
        /// </summary>
        public override string ToStr { get { return (Codigo.HasValue || Descricao != null ? $"{Codigo} - {Descricao}" : string.Empty); } }
    }
}
