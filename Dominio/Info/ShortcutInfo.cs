/*
 * Carries a user id, a page number and an optional delete flag.
 */
namespace Dominio.Info
{
    public class ShortcutInfo
    {
        public Guid IdUsuario { get; set; }
        public int Page { get; set; }
        public bool? Delete { get; set; }

        public ShortcutInfo() { }
    }
}
