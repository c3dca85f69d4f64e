/*
 * Pairs a configuration id with a Cnae id. Padrao is nullable and Delete starts false.
 */
namespace Dominio.Info;

public class ConfiguracaoCnaeInfo
{
    public Guid CnaeId { get; set; }
    public Guid ConfiguracaoId { get; set; }
    public Boolean? Padrao { get; set; }
    public Boolean Delete { get; set; } = false;
}
