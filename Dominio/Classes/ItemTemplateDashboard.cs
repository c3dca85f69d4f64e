/*
 * One chart tile on a TemplateDashboard: chart type and chart, title, position X and Y with spans
 * XSpan and YSpan, and background and foreground strings.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;
public class ItemTemplateDashboard
{
    public Guid Id { get; set; }

    public TemplateDashboard TemplateDashboard { get; set; } = null!;

    public ChartType ChartType { get; set; }

    public Chart Chart { get; set; }

    public string Title { get; set; } = null!;

    public int X { get; set; }

    public int Y { get; set; }

    public int XSpan { get; set; }

    public int YSpan { get; set; }

    public string Background { get; set; } = null!;

    public string Foreground { get; set; } = null!;
}
