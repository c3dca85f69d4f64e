/*
 * Debito is 1 and Credito follows as 2; no member is 0.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum NaturezaCartao
    {
        [Description("Débito")]
        Debito = 1,
        [Description("Crédito")]
        Credito
    }
}
