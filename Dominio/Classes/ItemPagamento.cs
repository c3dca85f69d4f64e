/*
 * One line of a Pagamento: method and type used, amount, surcharge, discount and change, plus
 * whichever optional source applies, such as a titulo, card, Pix bank account, wallet or corporate
 * card.
 */
using Dominio.Classes;

namespace Dominio.Classes;

public class ItemPagamento
{
    public Guid Id { get; set; }

    public Pagamento Pagamento { get; set; } = null!;

    public FormaPagamento FormaPagamento { get; set; } = null!;

    public TipoPagamento TipoPagamento { get; set; } = null!;
    public Titulo? Titulo { get; set; }

    public Cartao? Cartao { get; set; }

    /// <summary>
    /// Declared nullable, so the null! initializer just leaves it null until set.
    /// </summary>
    public ContaBancaria? ContaBancariaPix { get; set; } = null!;
    public Carteira? Carteira { get; set; } = null!;
    public ItemCartaoCorporativo? CartaoCorporativo { get; set; } = null!;
    public decimal Troco { get; set; }

    public decimal Acrescimo { get; set; }

    public decimal Desconto { get; set; }

    public decimal Valor { get; set; }

    public string? CodigoAutorizacaoCartao { get; set; }
    
    public bool Cancelado { get; set; }
    
    public DateTime? DataCadastro { get; set; } = null!;
}
