/*
 * Exposes only the generic ControllerBase operations for MesaDTO through the shared client and
 * logger.
 */
using ApiClient;
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class MesaController(SingleHttpClient client, ILogger logger) : ControllerBase<MesaDTO>(client, logger), IController<MesaDTO>
    {
    }
}
