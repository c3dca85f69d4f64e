/*
 * Per-user interface preferences: pinned state, dark theme and shortcut list.
 */
using System.Collections.Generic;

namespace Dominio.DTO
{
    public class UserSettingsDTO
    {
        public bool Pinned { get; set; }
        public bool DarkTheme { get; set; }
        public List<ShortcutDTO> Shortcuts { get; set; }
    }
}
