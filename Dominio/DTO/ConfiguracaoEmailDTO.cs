/*
 * Holds SMTP sending settings: address, server, port, user and password, an SSL flag, plus
 * Intervalo and EnviosIntervalo, displayed as Codigo, a dash and Email.
 */
namespace Dominio.DTO;

public class ConfiguracaoEmailDTO : EntityDTO
{
    public string Email { get; set; }
    public string ServidorSmtp { get; set; }
    public int Porta { get; set; }
    public string Senha { get; set; }
    public string User { get; set; }
    public bool SSL { get; set; }
    public int Intervalo { get; set; }
    public int EnviosIntervalo { get; set; }

    public override string ToStr =>
        $"{Codigo} - {Email}";
}
