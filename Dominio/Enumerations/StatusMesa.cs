/*
 * Table state: Fechada is 0 and the default; Aberta is 1.
 */
namespace Dominio.Enumerations
{
    public enum StatusMesa
    {
        Fechada,
        Aberta
    }
}
