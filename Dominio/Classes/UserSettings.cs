/*
 * Holds display preferences with both flags off by default and a shortcut collection that starts
 * empty.
 */
namespace Dominio.Classes;

public class UserSettings : Entity
{
    public bool Pinned { get; set; } = false;
    public bool DarkTheme { get; set; } = false;
    public ICollection<Shortcut> Shortcuts { get; set; } = [];
}
