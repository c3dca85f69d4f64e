/*
 * Tags a property with one UserActions value, fixed by the constructor and read back through
 * Action.
 */
using Dominio.Enumerations;

namespace Dominio.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class UserActionAttribute: Attribute
{
    private UserActions action;

    public UserActionAttribute(UserActions action)
    {
        this.action = action;
    }

    public UserActions Action => action;
}
