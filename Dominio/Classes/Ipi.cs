/*
 * IPI tax data for one item: taxation type, optional EnquadramentoIPI, CST, rate, amount,
 * calculation base, substitution rate and amount, and other and exempt values.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Ipi
{
    public Guid Id { get; set; }

    public TipoTributacaoIpi TipoTributacaoIpi { get; set; }
    public EnquadramentoIPI? EnquadramentoIPI { get; set; }
    public CstIPI Cst { get; set; }
    public decimal Percentual { get; set; }
    public decimal Valor { get; set; }
    public decimal PercentualSubstituido { get; set; }
    public decimal ValorSubstituido { get; set; }
    public decimal BaseCalculo { get; set; }
    public decimal Outras { get; set; }
    public decimal Isentas { get; set; }
}
