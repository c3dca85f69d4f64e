/*
 * Holds one log record with a timestamp, level, template, property bag, rendered message and
 * exception text, and every member is nullable.
 */
namespace Dominio.Log;

public class LogEntry
{
    public DateTime? Timestamp { get; set; }
    public string? Level { get; set; }
    public string? MessageTemplate { get; set; }
    public Dictionary<string, object>? Properties { get; set; }
    public string? RenderedMessage { get; set; }
    public string? Exception { get; set; }
}
