/*
 * Binds the base controller's generic operations to TributacaoIPIDTO, adding no calls of its own.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class TributacaoIPIController(SingleHttpClient client, ILogger logger) : ControllerBase<TributacaoIPIDTO>(client, logger), IController<TributacaoIPIDTO>
    {

    }
}
