/*
 * Adds one lookup to the base calls typed for CestDTO: fetching a single record by its code
 * string.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class CestController(SingleHttpClient client, ILogger logger) : ControllerBase<CestDTO>(client, logger), IController<CestDTO>
    {
        public async Task<Result<CestDTO>> GetByCodigo(string codigo,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // codigo is concatenated into the query as given, so a null code yields an empty
            // ?codigo= value. The code is also the logged context.
            Result<CestDTO> response = await _client.GetAsync<CestDTO>(_path + "GetByCodigo?codigo=" + codigo);
            this.LogResult(response, path, method, lineNumber, codigo);
            return response;
        }
    }
}
