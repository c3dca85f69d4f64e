/*
 * None is 0, the default, and its Description is empty; the three regimes follow as 1 to 3.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum RegimeTributario
    {
        [Description("")]
        None,
        [Description("Simples Nacional")]
        SimplesNacional,
        [Description("Lucro Presumido")]
        LucroPresumido,
        [Description("Lucro Real")]
        LucroReal
    }
}
