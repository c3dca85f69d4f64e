/*
 * Holds one permission: a user action in a module and submodule, its string identifier, and
 * whether it is allowed.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class AcaoUsuarioDTO : EntityDTO
{
    public string IdUserAction { get; set; }
    public bool Allowed { get; set; }
    public Modules Module { get; set; }
    public SubModules SubModule { get; set; }
    public UserActions UserAction { get; set; }
}
