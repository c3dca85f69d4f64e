/*
 * Classifies IE status; the values are 1, 2 and 9, with 3 to 8 unused.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum IndicadorIe
    {
        Contribuinte = 1,
        [Description("Isento")]
        ContribuinteIsento = 2,
        [Description("Não Contribuinte")]
        NaoContribuinte = 9
    }
}
