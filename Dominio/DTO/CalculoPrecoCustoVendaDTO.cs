/*
 * Pairs a stock item with cost and sale prices, plus an Ignorar flag kept only in memory.
 */
using System.Text.Json.Serialization;

namespace Dominio.DTO;

public class CalculoPrecoCustoVendaDTO : EntityDTO
{
    private bool ignorar;

    public ItemEstoqueDTO ItemEstoque { get; set; }
    public decimal PrecoCusto { get; set; }
    public decimal PrecoVenda { get; set; }

    /// <summary>
    /// Skipped by both System.Text.Json and Newtonsoft.Json, so it never survives serialization;
    /// every assignment raises a change notification, even to the same value.
    /// </summary>
    [JsonIgnore, Newtonsoft.Json.JsonIgnore]
    public bool Ignorar
    {
        get => ignorar;

        set
        {
            ignorar = value;
            RaisePropertyChanged(nameof(Ignorar));
        }
    }
}
