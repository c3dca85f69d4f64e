/*
 * Client for PagamentoDTO endpoints that adds cancellation of a whole payment or a single payment
 * item. It derives from ControllerBase but, unlike its siblings, does not declare IController.
 * Both calls send a GET with the id as the last segment, log it and return a Result<bool>.
 */
using ApiClient;
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class PagamentoController(SingleHttpClient client, ILogger logger) : ControllerBase<PagamentoDTO>(client, logger)
    {
        public async Task<Result<bool>> Cancelar(Guid idPagamento, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(Cancelar)}/{idPagamento}");

            LogResult(result, path, method, lineNumber, idPagamento);

            return result;
        }

        /// <summary>
        /// Targets one item rather than the whole payment, giving the route _path + "CancelarItem/"
        /// + the item id.
        /// </summary>
        public async Task<Result<bool>> CancelarItem(Guid idItemPagamento, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(CancelarItem)}/{idItemPagamento}");

            LogResult(result, path, method, lineNumber, idItemPagamento);

            return result;
        }
    }
}
