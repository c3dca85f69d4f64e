/*
 * Many-to-many join between FormaPagamento and TipoPagamento, holding both navigations and their
 * Guid keys.
 */
namespace Dominio.Classes;

public class FormaPagamentoTipoPagamento
{
    public FormaPagamento FormaPagamento { get; set; } = null!;
    public Guid FormaPagamentoId { get; set; }
    public TipoPagamento TipoPagamento { get; set; } = null!;
    public Guid TipoPagamentoId { get; set; }
}
