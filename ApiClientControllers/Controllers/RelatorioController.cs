/*
 * Client for RelatorioDTO that adds one query to the ControllerBase set. GetByEntidades posts a
 * list of EntidadeRelatorio values and reads back a RelatorioDTO list, logging the list it sent.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class RelatorioController : ControllerBase<RelatorioDTO>, IController<RelatorioDTO>
    {
        public RelatorioController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<List<RelatorioDTO>>> GetByEntidades(List<EntidadeRelatorio> entidades, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The entity list goes as the POST body, so any number of EntidadeRelatorio values can
            // be requested in one call.
            var r = await _client.PostAsync<List<RelatorioDTO>, List<EntidadeRelatorio>>(_path + "GetByEntidades", entidades);
            LogResult(r, path, method, lineNumber, entidades);
            return r;
        }
    }
}
