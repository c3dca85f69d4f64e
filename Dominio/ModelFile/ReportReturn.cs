/*
 * Gathers the output forms of a report: PDF bytes, a list of File entries, CSV text, XML text and
 * a ZipPreview string. Each of them may be null.
 */
namespace Dominio.ModelFile;

public class ReportReturn
{
    public byte[]? Pdf { get; set; }
    public List<File>? Zip {  get; set; }
    public string? Csv { get; set; }
    public string? Xml { get;set; }
    public string? ZipPreview { get; set; }
}
