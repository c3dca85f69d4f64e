/*
 * Binds the base controller's generic operations to TributacaoPISCOFINSDTO, adding no calls of its
 * own.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class TributacaoPISCOFINSController(SingleHttpClient client, ILogger logger) : ControllerBase<TributacaoPISCOFINSDTO>(client, logger), IController<TributacaoPISCOFINSDTO>
    {

    }
}
