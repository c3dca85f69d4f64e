namespace Dominio.Classes;

/// <summary>
/// Bill of a corporate card; Titulo stays null until the payable is created.
/// </summary>
public class FaturaCartaoCorporativo
{
    public Guid Id { get; set; }

    /// <summary>
    /// Data de vencimento prevista da fatura no cartão. 
    /// Útil para rastreabilidade e quando não há item vinculado a Título (ex.: registro preventivo).
    /// </summary>
    public DateTime? VencimentoFatura { get; set; }

    /// <summary>
    /// Cartão ao qual esta fatura pertence.
    /// </summary>
    public CartaoCorporativo Cartao { get; set; } = null!;

    /// <summary>
    /// Título vinculado à fatura (quando o lançamento da fatura já existe).
    /// </summary>
    public Titulo? Titulo { get; set; }

    /// <summary>
    /// Itens que compõem a fatura do cartão corporativo.
    /// </summary>
    public ICollection<ItemFaturaCartaoCorporativo> Itens { get; set; } = null!;
}
