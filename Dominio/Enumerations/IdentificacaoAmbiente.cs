/*
 * Picks production (1) or homologation (2); the default 0 is neither.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum IdentificacaoAmbiente
    {
        [Description("Produção")]
        Producao = 1,
        [Description("Homologação")]
        Homologacao = 2
    }
}
