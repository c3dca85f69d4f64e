/*
 * Names the Pix provider; Asaas is the only member and the default.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum ProvedorPix
    {
        [Description("Asaas")]
        Asaas = 0
    }
}
