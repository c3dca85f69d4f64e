/*
 * Product line within a Servico: quantity, unit price, surcharge, discount, expenses and total.
 */
namespace Dominio.Classes;

public class ItemServico
{
    public Guid Id { get; set; }

    public Produto Produto { get; set; } = null!; //Produto que está sendo representado

    public Servico Servico { get; set; } = null!;

    public decimal Quantidade { get; set; }

    public decimal ValorUnitario { get; set; }

    public decimal ValorAcrescimo { get; set; }

    public decimal ValorDesconto { get; set; }

    public decimal ValorDespesas { get; set; }

    /// <summary>
    /// Stored as given; nothing in this class derives it from the other values.
    /// </summary>
    public decimal ValorTotal { get; set; }
}
