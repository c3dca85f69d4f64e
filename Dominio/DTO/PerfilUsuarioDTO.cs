
/*
 * A user profile with an administrator flag and its allowed actions; its display string is just
 * the description.
 */
namespace Dominio.DTO
{
    public class PerfilUsuarioDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public bool Administrador { get; set; }
        public List<AcaoUsuarioDTO> AcoesUsuario { get; set; }

        public override string ToStr
        {
            get
            {
                return Descricao;
            }
        }
    }
}
