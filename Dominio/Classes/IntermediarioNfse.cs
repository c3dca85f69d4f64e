/*
 * NFS-e intermediary: identification document, municipal registration, corporate name and optional
 * municipality code.
 */
namespace Dominio.Classes;

public class IntermediarioNfse
{
    public Guid Id { get; set; }
    public string DocIdentificacao { get; set; }
    public string InscricaoMunicipal { get; set; }
    public string RazaoSocial { get; set; }
    public int? CodigoMunicipio { get; set; }
}
