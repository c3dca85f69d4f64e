/*
 * Carries one payment line of a sale: an optional payment type and form, each as an id plus its
 * text, and an amount.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class ItemPagamentoVendaDTO
    {
        public Guid? IdTipoPagamento { get; set; }
        public string? TipoPagamento { get; set; }
        public Guid? IdFormaPagamento { get; set; }
        public string? FormaPagamento { get; set; }
        public decimal Valor { get; set; }
    }
}
