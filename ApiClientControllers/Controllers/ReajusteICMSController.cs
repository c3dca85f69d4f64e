/*
 * Binds ReajusteICMSDTO to the generic ControllerBase client. It declares nothing beyond the
 * constructor that hands the shared client and logger to the base.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class ReajusteICMSController : ControllerBase<ReajusteICMSDTO>, IController<ReajusteICMSDTO>
    {
        public ReajusteICMSController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

    }
}
