/*
 * Its only member has value 0, so an unset field of this type already equals it.
 */
namespace Dominio.Enumerations;

public enum AdministradoraCartaoCorporativo
{
    Itaucard,
}
