using Dominio.Enumerations;

namespace Dominio.Classes;

/// <summary>
/// Fiscal data of one item: classification codes and the ICMS, IPI, PIS and COFINS blocks.
/// </summary>
public class ItemMovimentoFiscal
{
    public Guid Id { get; set; }
    public Ncm? Ncm { get; set; }
    public Cfop Cfop { get; set; }

    public Cest? Cest { get; set; }

    public decimal PercentualFrete { get; set; }
    public decimal ValorFrete { get; set; }

    //Tributos devem ser calculados no cadastro dos produtos
    //Informações do Frete, Seguro e Despesas
    public decimal PercentualTributos { get; set; }

    public decimal ValorTributos { get; set; }

    public Icms Icms { get; set; } = null!;

    public Cofins Cofins { get; set; } = null!;

    public Pis Pis { get; set; } = null!;

    public Ipi Ipi { get; set; } = null!;
}
