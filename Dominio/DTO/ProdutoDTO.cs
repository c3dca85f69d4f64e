/*
 * Describes a product with codes, pricing, tax classification and unit conversion factors, and
 * builds the two display strings used in listings.
 */
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.DTO
{
    public class ProdutoDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public string DescricaoDetalhada { get; set; }
        public string Referencia { get; set; }
        public string CodigoBarras { get; set; }
        public string CodigoGTIN { get; set; }
        public string CodigoBalanca { get; set; }
        public decimal MargemLucro { get; set; }
        public string? Grupo { get; set; }
        public decimal PrecoBase { get; set; }
        public TipoProduto TipoProduto { get; set; }
        public UnidadeMedida UnidadeMedida { get; set; }
        public OrigemMercadoria OrigemMercadoria { get; set; }
        public EnquadramentoIPI? EnquadramentoIPI { get; set; }
        public NcmDTO Ncm { get; set; }
        public CestDTO Cest { get; set; }
        public ConfiguracaoFiscalProdutoDTO? ConfiguracaoFiscal { get; set; }
        public List<FatorConversaoDTO> FatoresConversao { get; set; }

        /// <summary>
        /// Appends Referencia and Grupo only when they are non-blank, each ended by a tab, then
        /// always appends the base price as currency in the current culture. For example,
        /// Referencia "A1", a blank Grupo and PrecoBase 10 give "Referência: A1", a tab, then the
        /// formatted 10.
        /// </summary>
        public string Details
        {
            get
            {
                string retorno = string.Empty;

                if (!string.IsNullOrWhiteSpace(Referencia))
                {
                    retorno += "Referência: " + Referencia + "\t";
                }

                if (!string.IsNullOrWhiteSpace(Grupo))
                {
                    retorno += "Grupo: " + Grupo + "\t";
                }

                retorno += $"{PrecoBase:C}";

                return retorno;
            }
        }

        /// <summary>
        /// Joins code and description, e.g. "7 - Parafuso".
        /// </summary>
        public override string ToStr
        {
            get
            {
                return $"{Codigo} - {Descricao}";
            }
        }
    }
}
