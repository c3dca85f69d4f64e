/*
 * Describes a chart by category, type, Chart payload and title; it is not an EntityDTO.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class ChartDTO
{
    public ChartCategory Category { get; set; }
    public ChartType Type { get; set; }
    public Chart Chart { get; set; }
    public string Title { get; set; }
}
