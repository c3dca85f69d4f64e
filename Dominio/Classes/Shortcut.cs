/*
 * An entity that ties a page number to a UserSettings record.
 */
namespace Dominio.Classes;

public class Shortcut : Entity
{
    public UserSettings UserSettings { get; set; }
    public int Page { get; set; }
}
