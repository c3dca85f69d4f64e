/*
 * Groups the search parameters: the page number and page size, optional status, text, code and
 * company filters, and a sort direction. OrderBy sets Asc to 0 and Desc to 1.
 */
using Dominio.Enumerations;

namespace Dominio.Info;

public interface ISearchInfo
{
    public int Page { get; set; }
    public int Take { get; set; }
    public SearchEntityStatus? Status { get; set; }
    public string? Search { get; set; }
    public long? Codigo { get; set; }
    public OrderBy? OrderBy { get; set; }
    public Guid? IdEmpresa { get; set; }
}

public enum OrderBy
{
    Asc,
    Desc
}
