/*
 * Adds lookup by code to the generic ControllerBase operations for NcmDTO, logging each call with
 * caller details.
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
    public class NcmController(SingleHttpClient client, ILogger logger) : ControllerBase<NcmDTO>(client, logger), IController<NcmDTO>
    {
        /// <summary>
        /// The code is placed in the query string, so the URL is _path + "GetByCodigo?codigo=" +
        /// codigo. The code is what gets logged.
        /// </summary>
        public async Task<Result<NcmDTO>> GetByCodigo(string codigo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<NcmDTO> result = await _client.GetAsync<NcmDTO>(_path + nameof(GetByCodigo) + "?codigo=" + codigo);

            LogResult(result, path, method, lineNumber, codigo);

            return result;
        }
    }
}
