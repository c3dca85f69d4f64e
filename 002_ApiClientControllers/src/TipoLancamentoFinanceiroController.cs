using ApiClient.Interfaces;
using Dominio.DTO;
using Dominio.Interfaces.Public;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    /// <summary>
    /// Has no endpoints of its own beyond the CRUD calls inherited from ControllerBase.
    /// </summary>
    public class TipoLancamentoFinanceiroController : ControllerBase<TipoLancamentoFinanceiroDTO>, IController<TipoLancamentoFinanceiroDTO>
    {
        public TipoLancamentoFinanceiroController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }
    }
}
