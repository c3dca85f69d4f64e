/*
 * Pairs a user id with a company id.
 */
namespace Dominio.Info
{
    public class UsuarioEmpresaInfo
    {
        public Guid IdUsuario { get; set; }
        public Guid IdEmpresa { get; set; }

        public UsuarioEmpresaInfo() { }
    }
}
