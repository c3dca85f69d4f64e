namespace Dominio.Classes;

/// <summary>
/// A physical corporate card; Final keeps only the last digits.
/// </summary>
public class ItemCartaoCorporativo
{
    public Guid Id { get; set; }
    public string? Final { get; set; }

    /// <summary>
    /// Pessoa à qual este cartão corporativo está atribuído (cartão nominal).
    /// Permite múltiplos cartões corporativos por pessoa.
    /// </summary>
    public Pessoa? Pessoa { get; set; }

    public CartaoCorporativo? Cartao { get; set; }
    public bool Cancelado { get; set; }
    public DateTime? Validade { get; set; }
}
