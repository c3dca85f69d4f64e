/*
 * CRUD client for the "Dashboard/" routes over TemplateDashboardDTO, using only the inherited
 * methods.
 */
using Microsoft.Extensions.Logging;

using Dominio.DTO;

using System.Runtime.CompilerServices;
using Dominio.Results;

namespace ApiClient.Controllers
{
    public class DashboardController(SingleHttpClient client, ILogger logger) : ControllerBase<TemplateDashboardDTO>(client, logger), IController<TemplateDashboardDTO>
    {
    }
}
