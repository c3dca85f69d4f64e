/*
 * Extends the base controller for sales with one call. It posts a VendaInfo to the GetPagamentos
 * segment, returns the list of payment items, and logs the result with the caller's location and
 * the input.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class VendaController(SingleHttpClient client, ILogger logger) : ControllerBase<VendaDTO>(client, logger), IController<VendaDTO>
    {
        public async Task<Result<List<ItemPagamentoVendaDTO>>> GetPagamentos(VendaInfo venda, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostAsync<List<ItemPagamentoVendaDTO>, VendaInfo>(_path + nameof(GetPagamentos), venda);
            LogResult(result, path, method, lineNumber, venda);
            return result;
        }
    }
}
