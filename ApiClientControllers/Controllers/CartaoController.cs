/*
 * Adds one call to the base controller typed for CartaoDTO: removing an item by its ID, with the
 * outcome logged.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class CartaoController(SingleHttpClient client, ILogger logger) : ControllerBase<CartaoDTO>(client, logger), IController<CartaoDTO>
    {
        public async Task<Result<bool>> RemoveItem(Guid idItem,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The ID goes in the path rather than the query. The request is a GET with no reply
            // body, so only the bool Result reports the outcome.
            Result<bool> response = await _client.GetEmptyAsync($"{_path}RemoveItem/{idItem}");
            this.LogResult(response, path, method, lineNumber, idItem);
            return response;
        }
    }
}
