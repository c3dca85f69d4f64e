/*
 * Enumerations for chart selection: which figure to plot, its category, and its drawing style. All
 * are numbered implicitly from zero, so reordering members changes their values.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum Chart : int
{
    /// <summary>
    /// Receitas and Despesas carry no Description, unlike the members below.
    /// </summary>
    Receitas,
    Despesas,
    [Description("Contas a Pagar")]
    ContasAPagar,
    [Description("Contas a Receber")]
    ContasAReceber,
    [Description("Total de Vendas")]
    TotalVendas,
    [Description("Ticket Medio")]
    TicketMedio
}

public enum ChartCategory : int
{
    Financeiro,
    Movimento,
    Servico
}

public enum ChartType : int
{
    Balance,
    Bar,
    Doughnut,
    Pie,
    Line
}
