/*
 * Per-company SMTP settings: sender address, server, port, credential, SSL flag, and two ints,
 * Intervalo and EnviosIntervalo, whose units are not fixed here.
 */
using Dominio.ClassesEmpresa;

namespace Dominio.Classes
{
    public class ConfiguracaoEmail : SingleEmpresaEntity
    {
        public string Email { get; set; }
        public string ServidorSmtp { get; set; }
        public int Porta { get; set; }
        public string Senha { get; set; }
        public bool SSL { get; set; }
        public int Intervalo { get; set; }
        public int EnviosIntervalo { get; set; }
    }
}
