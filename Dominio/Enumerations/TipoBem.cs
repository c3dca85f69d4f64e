/*
 * None is 0 with an empty Description; Veiculo is 1.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum TipoBem
    {
        [Description("")]
        None = 0,
        [Description("Veículo")]
        Veiculo = 1
    }
}
