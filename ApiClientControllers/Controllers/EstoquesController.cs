/*
 * Client for the "Estoques/" routes: the base CRUD methods plus a stock reset call.
 */
using Microsoft.Extensions.Logging;

using Dominio.DTO;

using System.Runtime.CompilerServices;
using Dominio.Results;

namespace ApiClient.Controllers
{
    public class EstoquesController(SingleHttpClient client, ILogger logger) : ControllerBase<EstoqueDTO>(client, logger), IController<EstoqueDTO>
    {
        public async Task<Result<bool>> ZerarEstoque(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The reset is a GET to "Estoques/ZerarEstoque/{id}" that returns only the bool
            // Result.
            var result = await _client.GetEmptyAsync($"{_path}ZerarEstoque/{id}");

            LogResult(result, path, method, lineNumber, id);

            return result;
        }
    }
}
