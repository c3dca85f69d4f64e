/*
 * Names the report output formats; each Description holds the lowercase format name, such as pdf.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum FormatoRelatorio
    {
        [Description("pdf")]
        Pdf,
        [Description("csv")]
        Csv,
        [Description("xml")]
        Xml,
        [Description("zip")]
        Zip
    }
}
