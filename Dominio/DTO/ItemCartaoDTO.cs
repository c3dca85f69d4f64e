/*
 * Card settings for one CondicaoPagamento: the installment count, PrazoLiquidacao and a decimal
 * Taxa.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class ItemCartaoDTO : EntityDTO
    {
        public CondicaoPagamento CondicaoPagamento { get; set; }

        public int QuantidadeParcelas { get; set; }

        public int PrazoLiquidacao { get; set; }

        public decimal Taxa { get; set; }
    }
}
