/*
 * Types the inherited ControllerBase calls for CnaeDTO and declares nothing else.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class CnaeController(SingleHttpClient client, ILogger logger) : ControllerBase<CnaeDTO>(client, logger), IController<CnaeDTO>
    {
    }
}
