/*
 * Separates a normal consumer (0, default) from a final consumer (1).
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum OperacaoConsumidor
    {
        [Description("Consumidor Normal")]
        ConsumidorNormal = 0,
        [Description("Consumidor Final")]
        ConsumidorFinal = 1
    }
}
