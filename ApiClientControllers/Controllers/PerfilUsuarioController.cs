/*
 * Binds PerfilUsuarioDTO to the generic ControllerBase client and adds no members beyond its
 * constructor.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class PerfilUsuarioController : ControllerBase<PerfilUsuarioDTO>, IController<PerfilUsuarioDTO>
    {
        public PerfilUsuarioController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }
    }
}
