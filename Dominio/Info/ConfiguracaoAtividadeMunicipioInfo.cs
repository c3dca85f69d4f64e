/*
 * Pairs a configuration id with an AtividadeMunicipio id. Padrao is nullable and Delete starts
 * false.
 */
namespace Dominio.Info;

public class ConfiguracaoAtividadeMunicipioInfo
{
    public Guid ConfiguracaoId { get; set; }
    public Guid AtividadeMunicipioId { get; set; }
    public Boolean? Padrao { get; set; }
    public Boolean Delete { get; set; } = false;
}
