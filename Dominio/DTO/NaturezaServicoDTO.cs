/*
 * Service nature: billing, fiscal and goods flags, default text, title nature and the operation
 * nature it maps to.
 */
using Dominio.Interface;

namespace Dominio.DTO
{
    public class NaturezaServicoDTO : EntityDTO, INatureza
    {
        public string Descricao { get; set; }
        public string DescricaoPdv { get; set; }
        public NaturezaTituloDTO NaturezaTitulo { get; set; }
        public string TextoPadrao { get; set; }
        public bool Pagamento { get; set; }
        public bool FaturamentoAutomatico { get; set; }
        public bool Fiscal { get; set; }
        public bool Mercadoria { get; set; }
        public bool Orcamento { get; set; }
        public NaturezaOperacaoDTO NaturezaOperacao { get; set; }
        /// <summary>
        /// Same rule as NaturezaOperacaoDTO: empty only when Codigo and Descricao are both null.
        /// </summary>
        public override string ToStr { get { return (Codigo.HasValue || Descricao != null ? $"{Codigo} - {Descricao}" : string.Empty); } }
    }
}
