/*
 * Client for SerieDocumentoFiscalDTO that adds GerarMovimento. This is a GET keyed by the id in
 * the path, and its response is read as a plain string.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class SerieDocumentoFiscalController : ControllerBase<SerieDocumentoFiscalDTO>, IController<SerieDocumentoFiscalDTO>
    {
        public SerieDocumentoFiscalController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<string>> GerarMovimento(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The id is a path segment and is the logged value. The string result is returned as
            // received inside Result<string>.
            var r = await _client.GetAsync<string>($"{_path}GerarMovimento/{id}");
            LogResult(r, path, method, lineNumber, id);
            return r;
        }
    }
}
