/*
 * Types the inherited ControllerBase calls for CarteiraDTO and declares nothing else.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class CarteiraController(SingleHttpClient client, ILogger logger) : ControllerBase<CarteiraDTO>(client, logger), IController<CarteiraDTO>
    {
    }
}
