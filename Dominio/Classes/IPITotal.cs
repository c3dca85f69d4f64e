namespace Dominio.Classes;

/// <summary>
/// Document-level IPI sums of the item values, named after NF-e tags.
/// </summary>
public class IPITotal
{
    public Guid Id { get; set; }

    public decimal BaseCalculo { get; set; } // vBC
    public decimal Valor { get; set; } // vIPI
    public decimal ValorSubstituido { get; set; } // vST; // Subst. trib.
    public decimal Outras { get; set; } // vOutro
    public decimal Isentas { get; set; } // vIsento
}
