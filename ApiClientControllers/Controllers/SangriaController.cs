/*
 * Client for SangriaDTO records that adds a lookup by caixa to the ControllerBase operations. It
 * returns the SangriaDTO list the server gives for the supplied idCaixa.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class SangriaController : ControllerBase<SangriaDTO>, IController<SangriaDTO>
    {
        public SangriaController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<List<SangriaDTO>>> GetByCaixa(Guid idCaixa, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The caixa id travels as the idCaixa query parameter, and that id is what gets
            // logged, not the returned list.
            var r = await _client.GetAsync<List<SangriaDTO>>($"{_path}GetByCaixa?idCaixa={idCaixa}");
            LogResult(r, path, method, lineNumber, idCaixa);
            return r;
        }
    }
}
