/*
 * Adds to the base calls typed for CodigoANPDTO a lookup of one record by its code string, logged
 * with the caller's location.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class CodigoANPController(SingleHttpClient client, ILogger logger) : ControllerBase<CodigoANPDTO>(client, logger), IController<CodigoANPDTO>
    {
        public async Task<Result<CodigoANPDTO>> GetByCodigo(string codigo,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // codigo is appended to the query unchanged, and a null code gives an empty ?codigo=
            // value.
            Result<CodigoANPDTO> response = await _client.GetAsync<CodigoANPDTO>(_path + "GetByCodigo?codigo=" + codigo);
            this.LogResult(response, path, method, lineNumber, codigo);
            return response;
        }
    }
}
