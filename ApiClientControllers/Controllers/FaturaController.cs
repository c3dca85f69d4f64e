/*
 * Client for the "Fatura/" routes. It saves invoices in bulk and cancels one or many. Single
 * cancellation is a GET with the id in the path, while bulk cancellation POSTs a list of ids to
 * the same "Fatura/Cancelar" route without an id segment.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;

using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class FaturaController(SingleHttpClient client, ILogger logger) : ControllerBase<FaturaDTO>(client, logger), IController<FaturaDTO>
    {
        /// <summary>
        /// The server answers with a List&lt;Guid&gt; instead of DTOs. The whole input list is
        /// logged.
        /// </summary>
        public async Task<Result<List<Guid>>> SaveFaturas(List<FaturaInfo> faturas, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostAsync<List<Guid>, List<FaturaInfo>>(_path + "SaveFaturas", faturas);

            LogResult(result, path, method, lineNumber, faturas);

            return result;
        }
        public async Task<Result<bool>> Cancelar(Guid idTitulo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetEmptyAsync($"{_path}Cancelar/{idTitulo}");

            LogResult(result, path, method, lineNumber, idTitulo);

            return result;

        }
        public async Task<Result<bool>> CancelarFaturas(List<Guid> ids, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Same "Cancelar" segment as the single-id method, told apart by the POST verb and the
            // list body.
            var result = await _client.PostEmptyAsync(_path + "Cancelar", ids);

            LogResult(result, path, method, lineNumber, ids);

            return result;
        }
    }
}
