/*
 * Types the inherited ControllerBase calls for ConfiguracaoEmailDTO; it declares no members of its
 * own.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class ConfiguracaoEmailController(SingleHttpClient client, ILogger logger) : ControllerBase<ConfiguracaoEmailDTO>(client, logger), IController<ConfiguracaoEmailDTO>
    {
    }
}
