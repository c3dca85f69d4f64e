/*
 * Client for the "ConfiguracaoPix/" routes: the base CRUD methods plus a lookup that sends no
 * identifier.
 */
using Microsoft.Extensions.Logging;

using Dominio.DTO;

using System.Runtime.CompilerServices;
using Dominio.Results;

namespace ApiClient.Controllers
{
    public class ConfiguracaoPixController(SingleHttpClient client, ILogger logger) : ControllerBase<ConfiguracaoPixDTO>(client, logger), IController<ConfiguracaoPixDTO>
    {
        /// <summary>
        /// Requests "ConfiguracaoPix/GetByEmpresa" and logs the returned DTO, since no argument is
        /// sent.
        /// </summary>
        public async Task<Result<ConfiguracaoPixDTO>> GetByEmpresa([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetAsync<ConfiguracaoPixDTO>(_path + "GetByEmpresa");

            LogResult(result, path, method, lineNumber, result.Value);
            return result;
        }
    }
}
