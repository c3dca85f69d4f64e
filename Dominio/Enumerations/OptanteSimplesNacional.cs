/*
 * Simples Nacional option as 1 or 2; default 0 matches neither.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum OptanteSimplesNacional
    {
        Sim = 1,
        [Description("Não")]
        Nao = 2
    }
}
