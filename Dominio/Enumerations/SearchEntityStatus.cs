/*
 * Filters searches by active, inactive or all records, 0 to 2.
 */
namespace Dominio.Enumerations
{
    public enum SearchEntityStatus
    {
        Ativo,
        Inativo,
        Todos
    }
}
