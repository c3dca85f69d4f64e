/*
 * Client for LancamentoFinanceiroDTO endpoints that adds a cancel call and a link-to-title call to
 * the generic ControllerBase operations. Both methods send through the shared client, log with
 * caller details and return the Result<bool> as received.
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
    public class LancamentoFinanceiroController(SingleHttpClient client, ILogger logger) : ControllerBase<LancamentoFinanceiroDTO>(client, logger), IController<LancamentoFinanceiroDTO>
    {
        /// <summary>
        /// The id is named idBaixa but is sent as the segment after "Cancelar", as _path +
        /// "Cancelar/" + id.
        /// </summary>
        public async Task<Result<bool>> Cancelar(Guid idBaixa, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(Cancelar)}/{idBaixa}");

            LogResult(result, path, method, lineNumber, idBaixa);

            return result;
        }

        /// <summary>
        /// Posts the whole lancamento with PostEmptyAsync; only success or failure comes back, and
        /// the posted object is what gets logged.
        /// </summary>
        public async Task<Result<bool>> VincularItemTitulo(LancamentoFinanceiroDTO lancamento, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.PostEmptyAsync<LancamentoFinanceiroDTO>(_path + nameof(VincularItemTitulo), lancamento);

            LogResult(result, path, method, lineNumber, lancamento);

            return result;
        }
    }
}
