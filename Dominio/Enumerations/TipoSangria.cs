/*
 * Cash movement kind: Sangria (0, default) or Suprimento (1).
 */
namespace Dominio.Enumerations
{
    public enum TipoSangria
    {
        Sangria,
        Suprimento
    }
}
