/*
 * Shifts Primeiro to Terceiro, valued 0 to 2 by position.
 */
namespace Dominio.Enumerations
{
    public enum Turno
    {
        Primeiro,
        Segundo,
        Terceiro
    }
}
