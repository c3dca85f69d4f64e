/*
 * Stock position of one product in one Estoque, with unit, unit value, cost, location and minimum
 * and maximum levels.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class ItemEstoque : Entity
{
    public Produto Produto { get; set; } = null!;

    public UnidadeMedida? UnidadeMedida { get; set; }

    public decimal ValorUnitario { get; set; }

    public decimal PrecoCusto { get; set; }

    public string Localizacao { get; set; } = null!;

    public decimal EstoqueMinimo { get; set; }

    public decimal EstoqueMaximo { get; set; }

    public Estoque Estoque { get; set; } = null!;
}
