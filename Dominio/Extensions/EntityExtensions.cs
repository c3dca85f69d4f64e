/*
 * An entity is new when its Id is the empty Guid; a null entity is not.
 */
using Dominio.Classes;

namespace Dominio.Extensions;

public static class EntityExtensions
{
    public static bool IsNew(this Entity? entity) => entity?.Id == Guid.Empty;
}
