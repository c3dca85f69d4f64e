namespace Dominio.Classes;

/// <summary>
/// Document-level ICMS sums; each field is the sum of the matching item fields, named after the
/// NF-e tags in the comments.
/// </summary>
public class ICMSTotal
{
    public Guid Id { get; set; }

    public decimal BaseCalculo { get; set; } // vBC
    public decimal Valor { get; set; } // vICMS
    public decimal BaseCalculoSubstituido { get; set; } // vBCST; // Subst. trib.
    public decimal ValorSubstituido { get; set; } // vST; // Subst. trib.
    public decimal Outras { get; set; } // vOutro
    public decimal Isentas { get; set; } // vIsento
}
