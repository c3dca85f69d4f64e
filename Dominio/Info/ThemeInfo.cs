/*
 * Links a user id to whether the dark theme is on.
 */
namespace Dominio.Info
{
    public class ThemeInfo
    {
        public Guid IdUsuario { get; set; }
        public bool DarkTheme { get; set; }

        public ThemeInfo() { }
    }
}
