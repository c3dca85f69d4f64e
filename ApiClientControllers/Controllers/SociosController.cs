/*
 * Binds SocioDTO to ControllerPessoaBase rather than ControllerBase and adds no members beyond the
 * constructor.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class SociosController : ControllerPessoaBase<SocioDTO>, IControllerPessoa<SocioDTO>, IController<SocioDTO>
    {
        public SociosController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }
    }
}
