/*
 * Ativo is 1 and Inativo is 0, so the default value is Inativo.
 */
namespace Dominio.Enumerations
{
    public enum Status
    {
        Ativo = 1,
        Inativo = 0,
    }
}
