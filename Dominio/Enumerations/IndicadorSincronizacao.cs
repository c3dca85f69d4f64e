/*
 * Chooses asynchronous (0, the default) or synchronous (1) processing.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum IndicadorSincronizacao
    {
        [Description("Assíncrono")]
        Assincrono = 0,
        [Description("Síncrono")]
        Sincrono = 1
    }
}
