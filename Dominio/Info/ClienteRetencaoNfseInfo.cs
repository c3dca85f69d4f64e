/*
 * Pairs a client id with a configuration id and a ResponsavelRetencao value, and Delete starts
 * false.
 */
using Dominio.Enumerations;

namespace Dominio.Info;

public class ClienteRetencaoNfseInfo
{
    public Guid ClienteId { get; set; }
    public Guid ConfiguracaoId { get; set; }
    public Boolean Delete { get; set; } = false;
    public ResponsavelRetencao ResponsavelRetencao { get; set; }
}
