/*
 * Wraps a single optional CSV string.
 */
namespace Dominio.ModelFile;

public class CSVFile
{
    public string? Csv { get; set; }
}
