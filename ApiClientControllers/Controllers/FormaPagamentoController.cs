/*
 * Client for the "FormaPagamento/" routes. It lists the TipoPagamento entries for an id and links
 * a payment type through a POSTed Info object.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;

using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class FormaPagamentoController(SingleHttpClient client, ILogger logger) : ControllerBase<FormaPagamentoDTO>(client, logger), IController<FormaPagamentoDTO>
    {
        public async Task<Result<List<TipoPagamentoDTO>>> GetTiposPagamento(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The id goes in the query string, for example
            // "FormaPagamento/GetTiposPagamento?id={id}".
            var result = await _client.GetAsync<List<TipoPagamentoDTO>>($"{_path}GetTiposPagamento?id={id}");

            LogResult(result, path, method, lineNumber, id);

            return result;
        }
        public async Task<Result<bool>> LinkTipoPagamento(FormaPagamentoTipoPagamentoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync(_path + "LinkTipoPagamento", info);

            LogResult(result, path, method, lineNumber, info);

            return result;
        }
    }
}
