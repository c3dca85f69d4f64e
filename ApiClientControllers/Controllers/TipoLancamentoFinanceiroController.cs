/*
 * Binds TipoLancamentoFinanceiroDTO to the generic ControllerBase client. It declares nothing
 * beyond the constructor that passes the shared client and logger to the base.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class TipoLancamentoFinanceiroController : ControllerBase<TipoLancamentoFinanceiroDTO>, IController<TipoLancamentoFinanceiroDTO>
    {
        public TipoLancamentoFinanceiroController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }
    }
}
