/*
 * Adds three calls to the person-oriented base ControllerPessoaBase typed for ClienteDTO: fetching
 * group names, fetching a default consumer record, and posting a search for e-mail entries. Each
 * call follows the same await, log and return sequence.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Enumerable = System.Linq.Enumerable;

namespace ApiClient.Controllers
{
    public class ClientesController(SingleHttpClient client, ILogger logger) : ControllerPessoaBase<ClienteDTO>(client, logger), IControllerPessoa<ClienteDTO>
    {
        public async Task<Result<List<string>>> GetGrupos(
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The route is the method name via nameof. If Value is null, ?. yields null, and null
            // + " ..." still logs just " ...".
            Result<List<string>> response = await _client.GetAsync<List<string>>(_path + nameof(GetGrupos));
            // Only the first group is logged, followed by " ...". An empty list logs just " ...".
            this.LogResult(response, path, method, lineNumber, response.Value?.FirstOrDefault() + " ...");
            return response;
        }

        public async Task<Result<ClienteDTO>> GetConsumidorPadrao([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The default record takes no input, so the returned DTO is what gets logged.
            Result<ClienteDTO> response = await _client.GetAsync<ClienteDTO>(_path + "GetConsumidorPadrao");
            this.LogResult(response, path, method, lineNumber, response.Value);
            return response;
        }

        public async Task<Result<List<PessoaEmailDTO>>> Emails(SearchClienteInfo searchClienteInfo,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The search filter is posted as the body, and the matching e-mail entries come back
            // as PessoaEmailDTO items.
            Result<List<PessoaEmailDTO>> response = await _client.PostAsync<List<PessoaEmailDTO>, SearchClienteInfo>(_path + nameof(Emails), searchClienteInfo);
            this.LogResult(response, path, method, lineNumber, searchClienteInfo);
            return response;
        }
    }
}
