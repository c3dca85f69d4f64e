/*
 * Pairs one EmpresaDTO with one PerfilUsuarioDTO on a saved entity.
 */
namespace Dominio.DTO
{
    public class EmpresaUsuarioDTO : EntityDTO
    {
        public EmpresaDTO Empresa { get; set; }
        public PerfilUsuarioDTO PerfilUsuario { get; set; }
    }
}
