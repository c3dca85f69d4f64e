/*
 * Picks the CNAB 240 (0, default) or CNAB 400 (1) boleto layout.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum LayoutBoleto
    {
        [Description("CNAB 240")]
        CNAB240 = 0,
        [Description("CNAB 400")]
        CNAB400 = 1
    }
}
