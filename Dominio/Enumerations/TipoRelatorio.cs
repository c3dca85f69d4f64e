/*
 * Report kind: Listagem (0, default) or Entidade (1).
 */
namespace Dominio.Enumerations
{
    public enum TipoRelatorio
    {
        Listagem,
        Entidade
    }
}
