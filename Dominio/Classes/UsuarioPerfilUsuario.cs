/*
 * Join record that ties one Usuario to one PerfilUsuario within one Empresa, so a user's profile
 * is recorded per company. The Id is marked explicitly as the key.
 */
using Dominio.Interface;
using System.ComponentModel.DataAnnotations;

namespace Dominio.Classes;

public class UsuarioPerfilUsuario
{
    [Key]
    public Guid Id { get; set; }
    [Display(Name = "Usuário")]
    public Usuario Usuario { get; set; }
    [Display(Name = "Perfil de Usuário")]
    public PerfilUsuario PerfilUsuario { get; set; }
    [Display(Name = "Empresa")]
    public Empresa Empresa { get; set; }
}
