/*
 * Per-company NF-e record: access key, XML, optional issue date and optional linked Movimento.
 */
using Dominio.ClassesEmpresa;
using System;

namespace Dominio.Classes;

public class ManifestacaoDestinatario : SingleEmpresaEntity
{
    public string Chave { get; set; }
    public XmlNfe Xml { get; set; }
    public DateTime? DataEmissao { get; set; }
    public Movimento? Movimento { get; set; }
}
