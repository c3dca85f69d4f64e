/*
 * User entity derived from EntityEmpresa<Usuario>, holding name, identity document, login,
 * password, role, settings, linked profiles and a profile image path; Display attributes give
 * readable labels to three of these members.
 */
using Dominio.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes;

public class Usuario : EntityEmpresa<Usuario>
{
    public string Nome { get; set; }
    /// <summary>
    /// This is the only string declared nullable, so a user may have no identity document.
    /// </summary>
    [Display(Name = "Documento de Identificação")]
    public string? DocIdentificacao { get; set; }
    public string Login { get; set; }
    public string Senha { get; set; }
    public string Role { get; set; }
    public UserSettings UserSettings { get; set; }
    [Display(Name = "Perfis do usuário")]
    public ICollection<UsuarioPerfilUsuario> PerfisUsuario { get; set; }
    [Display(Name = "Image do Perfil do Usuário")]
    public string ImagemProfile { get; set; }
}
