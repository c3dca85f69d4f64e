/*
 * Holds the XML text for one Nfe, marked for display as multiline text.
 */
using System.ComponentModel.DataAnnotations;

namespace Dominio.Classes;

public class XmlNfe
{
    public Guid Id { get; set; }
    public Nfe Nfe { get; set; }
    [DataType(DataType.MultilineText)]
    public string Xml { get; set; }
}
