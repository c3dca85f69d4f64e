/*
 * Records whether one action, keyed by a string, is allowed for one user profile.
 */
using System;

namespace Dominio.Classes
{
    public class AcaoUsuario
    {
        public Guid Id { get; set; }
        public string IdUserAction { get; set; }
        public PerfilUsuario PerfilUsuario { get; set; }
        public bool Allowed { get; set; }
    }
}
