/*
 * Holds a certificate as a raw byte array on an entity.
 */
namespace Dominio.DTO;

public class CertificateDTO : EntityDTO
{
    public byte[] Cert { get; set; }
}
