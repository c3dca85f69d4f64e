/*
 * CRUD client for the "ConfiguracaoPdv/" routes, using only the inherited ControllerBase methods.
 */
using Microsoft.Extensions.Logging;

using Dominio.DTO;

using System.Runtime.CompilerServices;
using Dominio.Results;

namespace ApiClient.Controllers
{
    public class ConfiguracaoPdvController(SingleHttpClient client, ILogger logger) : ControllerBase<ConfiguracaoPdvDTO>(client, logger), IController<ConfiguracaoPdvDTO>
    {
    }
}
