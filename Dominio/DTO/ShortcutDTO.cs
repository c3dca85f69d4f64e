
/*
 * A shortcut entry that stores the page number it points to.
 */
namespace Dominio.DTO
{
    public class ShortcutDTO : EntityDTO
    {
        public int Page { get; set; }
    }
}
