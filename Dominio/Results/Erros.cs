namespace Dominio.Results;

public sealed record Error(int Code, string Description, ProblemDetails? Details = null)
{
    /// <summary>
    /// Code 0 marks the absence of an error, with an empty description.
    /// </summary>
    public static readonly Error None = new(0, string.Empty);
    /// <summary>
    /// Code of a failure caught without a more specific code.
    /// </summary>
    public const int ErroGenerico = 3;
    /// <summary>
    /// A zero code prints only the description, without the "code - " prefix.
    /// </summary>
    public override string ToString() => Code == 0 ? Description : $"{Code} - {Description}";
}

/// <summary>
/// Codes of the failures that happen on the client side, before a status code comes back;
/// they stay apart from the HTTP status codes and from AuthenticationErrors (1001-1003).
/// </summary>
public static class ErrorCode
{
    public const int APIError = 1;
    public const int ServerOff = 2;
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
