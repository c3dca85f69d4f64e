/*
 * A user as sent between layers: name, document, login, role, settings, profile, profile image and
 * the companies the user can access.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class UsuarioDTO : EntityDTO
    {
        public string Nome { get; set; }
        public string DocIdentificacao { get; set; }
        public string Login { get; set; }
        public string Role { get; set; }
        public UserSettingsDTO UserSettings { get; set; }
        public PerfilUsuarioDTO PerfilUsuario { get; set; }
        public string ImagemProfile { get; set; }

        public List<EmpresaDTO> Empresas { get; set; }

        /// <summary>
        /// Falls back from Nome to Login to an empty string, so it never returns null; excluded
        /// from JSON.
        /// </summary>
        [JsonIgnore]
        public override string ToStr
            => Nome ?? Login ?? "";
    }
}
