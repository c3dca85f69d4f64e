namespace Dominio.Classes;

/// <summary>
/// Representa um item de fatura de cartão corporativo (gastos individuais do período).
/// </summary>
public class ItemFaturaCartaoCorporativo
{
    /// <summary>
    /// Ties a card charge to the instalment created to pay it; ItemTitulo stays null until then.
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// Fatura à qual este item pertence.
    /// </summary>
    public FaturaCartaoCorporativo Fatura { get; set; } = null!;

    /// <summary>
    /// Item do título gerado para cobrança deste item da fatura.
    /// </summary>
    public ItemTitulo? ItemTitulo { get; set; }

    /// <summary>
    /// Item do cartão relacionado ao gasto.
    /// </summary>
    public ItemCartaoCorporativo? ItemCartao { get; set; }

    /// <summary>
    /// Descrição do gasto (ex.: PIX RECEBIDO, compra no fornecedor X).
    /// </summary>
    public string? Descricao { get; set; }

    /// <summary>
    /// Data do gasto.
    /// </summary>
    public DateTime? Data { get; set; }

    /// <summary>
    /// Valor do gasto.
    /// </summary>
    public decimal Valor { get; set; }
}
