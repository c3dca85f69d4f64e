/*
 * PDV sale of a Movimento (0, default) or a Servico (1).
 */
namespace Dominio.Enumerations
{
    public enum TipoVendaPdv
    {
        Movimento,
        Servico
    }
}
