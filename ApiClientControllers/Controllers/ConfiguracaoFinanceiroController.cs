/*
 * Adds to the base calls typed for ConfiguracaoFinanceiroDTO a parameterless fetch of a single
 * settings record.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class ConfiguracaoFinanceiroController(SingleHttpClient client, ILogger logger) : ControllerBase<ConfiguracaoFinanceiroDTO>(client, logger), IController<ConfiguracaoFinanceiroDTO>
    {
        public async Task<Result<ConfiguracaoFinanceiroDTO>> GetByEmpresa(
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The request carries no ID or filter. The route is just the method name, and the
            // returned DTO is logged as context.
            Result<ConfiguracaoFinanceiroDTO> response = await _client.GetAsync<ConfiguracaoFinanceiroDTO>(_path + nameof(GetByEmpresa));
            this.LogResult(response, path, method, lineNumber, response.Value);
            return response;
        }
    }
}
