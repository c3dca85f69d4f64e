/*
 * Tax regime options numbered 0 to 3; None is the default value and has an empty Description.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum CodigoRegimeTributario
{
    [Description("")]
    None,
    [Description("Simples Nacional")]
    SimplesNacional,
    [Description("Simples Nacional ERC")]
    SimplesNacionalERC,
    [Description("Normal")]
    Normal
}
