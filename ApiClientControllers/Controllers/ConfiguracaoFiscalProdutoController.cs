/*
 * Adds two posting calls to the base controller typed for ConfiguracaoFiscalProdutoDTO, both
 * taking the same ConfiguracaoFiscalProdutoInfo. They differ only in the route they post to, and
 * each returns just a success flag.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class ConfiguracaoFiscalProdutoController(SingleHttpClient client, ILogger logger) : ControllerBase<ConfiguracaoFiscalProdutoDTO>(client, logger), IController<ConfiguracaoFiscalProdutoDTO>
    {
        public async Task<Result<bool>> AplicarConfiguracao(ConfiguracaoFiscalProdutoInfo info,
       [CallerFilePath] string path = "",
       [CallerMemberName] string method = "",
       [CallerLineNumber] int lineNumber = 0)
        {
            // The reply has no body, so the bool Result only reports success or failure. The route
            // comes from nameof.
            Result<bool> response = await _client.PostEmptyAsync<ConfiguracaoFiscalProdutoInfo>(_path + nameof(AplicarConfiguracao), info);
            this.LogResult(response, path, method, lineNumber, info);
            return response;
        }

        public async Task<Result<bool>> AplicarConfiguracaoTodos(ConfiguracaoFiscalProdutoInfo info,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Sends the same kind of body as AplicarConfiguracao but to its own route, named by
            // nameof(AplicarConfiguracaoTodos).
            Result<bool> response = await _client.PostEmptyAsync<ConfiguracaoFiscalProdutoInfo>(_path + nameof(AplicarConfiguracaoTodos), info);
            this.LogResult(response, path, method, lineNumber, info);
            return response;
        }
    }
}
