/*
 * Links a ClienteDTO to the party responsible for ISS retention on NFS-e, which may be left null.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class ClienteRetencaoIssNfseDTO : EntityDTO
{
    public ClienteDTO Cliente { get; set; }
    public ResponsavelRetencao? ResponsavelRetencao { get; set; }
}
