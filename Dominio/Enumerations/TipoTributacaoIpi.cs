/*
 * None is 0; IPI is taxed by rate (1) or per unit value (2).
 */
namespace Dominio.Enumerations
{
    public enum TipoTributacaoIpi
    {
        None = 0,
        PorAliquota,
        PorValorUnidade
    }
}
