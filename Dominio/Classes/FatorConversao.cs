/*
 * Conversion factor for one product between a commercial and a stock unit of measure.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class FatorConversao : Entity
{
    public UnidadeMedida? UnidadeCom { get; set; }
    public decimal Fator { get; set; }
    public UnidadeMedida? UnidadeEst { get; set; }
    public Produto Produto { get; set; } = null!;
}
