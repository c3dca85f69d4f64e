/*
 * Stock movement of a quantity against one ItemEstoque, with nature, optional date and cancel
 * flag.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class MovimentoEstoque : Entity
{
    public ItemEstoque ItemEstoque { get; set; } = null!;

    public decimal Quantidade { get; set; }

    public NaturezaMovimento Natureza { get; set; }

    public bool Cancelado { get; set; }

    public DateTime? DataMovimento { get; set; } = null!;
}
