/*
 * Card configuration line: payment condition, internal installment count, settlement term and fee
 * for one Cartao.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class ItemCartao
{
    public Guid Id { get; set; }

    public Cartao Cartao { get; set; } = null!;

    public CondicaoPagamento CondicaoPagamento { get; set; }

    public int QuantidadeParcelas { get; set; } //Parcelamento interno do cartao

    public int PrazoLiquidacao { get; set; }

    public decimal Taxa { get; set; }
}
