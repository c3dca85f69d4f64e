/*
 * Entrada is 0, the default, and Saida is 1.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum NaturezaMovimento
    {
        Entrada,
        [Description("Saída")]
        Saida
    }
}
