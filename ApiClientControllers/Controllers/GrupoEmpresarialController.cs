/*
 * Exposes only the generic ControllerBase operations for GrupoEmpresarialDTO, bound to the shared
 * client and logger.
 */
using ApiClient;
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class GrupoEmpresarialController(SingleHttpClient client, ILogger logger) : ControllerBase<GrupoEmpresarialDTO>(client, logger), IController<GrupoEmpresarialDTO>
    {
    }
}
