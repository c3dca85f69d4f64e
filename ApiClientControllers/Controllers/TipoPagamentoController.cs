/*
 * Client for TipoPagamentoDTO that adds two reads. GetFormasPagamento fetches the
 * FormaPagamentoDTO list for one id through the query string. GetFull posts a
 * GetFullTipoPagamentoInfo and reads back a TipoPagamentoDTO list.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class TipoPagamentoController : ControllerBase<TipoPagamentoDTO>, IController<TipoPagamentoDTO>
    {
        public TipoPagamentoController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<List<FormaPagamentoDTO>>> GetFormasPagamento(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The id goes in the id query parameter and is the logged value.
            var r = await _client.GetAsync<List<FormaPagamentoDTO>>($"{_path}GetFormasPagamento?id={id}");
            LogResult(r, path, method, lineNumber, id);
            return r;
        }

        public async Task<Result<List<TipoPagamentoDTO>>> GetFull(GetFullTipoPagamentoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // GetFull sends its info object as the POST body, and that info, not the returned
            // list, is what gets logged.
            var r = await _client.PostAsync<List<TipoPagamentoDTO>, GetFullTipoPagamentoInfo>(_path + "GetFull", info);
            LogResult(r, path, method, lineNumber, info);
            return r;
        }
    }
}
