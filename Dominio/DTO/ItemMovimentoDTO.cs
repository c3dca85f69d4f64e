/*
 * One line of a stock movement: product, unit, conversion factor, both quantities, unit value,
 * surcharges, discount, a stored total, and its fiscal data.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class ItemMovimentoDTO : EntityDTO
    {
        public ProdutoDTO Produto { get; set; }

        public UnidadeMedida UnidadeMedida { get; set; }

        public int NItem { get; set; }

        public decimal FatorConversao { get; set; }

        public decimal Quantidade { get; set; }

        public decimal QuantidadeConvertida { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorAcrescimo { get; set; }

        public decimal ValorDesconto { get; set; }

        public decimal ValorFrete { get; set; }

        public decimal ValorDespesas { get; set; }

        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Uses QuantidadeConvertida rather than Quantidade, e.g. 3 × 12.50 = 37.50.
        /// </summary>
        public decimal ValorSubTotal => ValorUnitario * QuantidadeConvertida;

        /// <summary>
        /// Adds acrescimo, despesas and frete together; ValorDesconto is not subtracted here, and
        /// ValorTotal stays whatever was set.
        /// </summary>
        public decimal AcrescimoTotal => ValorAcrescimo + ValorDespesas + ValorFrete;

        public MovimentoEstoqueDTO MovimentoEstoque { get; set; }

        public ItemMovimentoFiscalDTO ItemMovimentoFiscal { get; set; }

        public string Localizacao { get; set; }
    }
}
