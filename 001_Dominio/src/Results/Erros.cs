namespace Dominio.Results;

public sealed record Error(int Code, string Description, ProblemDetails? Details = null)
{
    /// <summary>
    /// Code 0 marks the absence of an error, with an empty description.
    /// </summary>
    public static readonly Error None = new(0, string.Empty);
    /// <summary>
    /// A zero code prints only the description, without the "code - " prefix.
    /// </summary>
    public override string ToString() => Code == 0 ? Description : $"{Code} - {Description}";
}

public class ProblemDetails
{
    public string? title { get; set; }
    public string? type { get; set; }
    public string? exception { get; set; }
    public string? detail { get; set; }
    public string? requestId { get; set; }
    public string? traceId { get; set; }
    public string? instance { get; set; }
    public int? status { get; set; }
    public Guid? EmpresaId { get; set; }
}
