/*
 * Adds three calls to the base controller typed for ConfiguracaoNfeDTO: fetching one settings
 * record with no input, listing the PessoaDTO entries tied to a settings ID, and posting a list of
 * PessoaDTO back. GetAutorizados reads a list by ID and SaveAutorizados sends a list.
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
    public class ConfiguracaoNfeController(SingleHttpClient client, ILogger logger) : ControllerBase<ConfiguracaoNfeDTO>(client, logger), IController<ConfiguracaoNfeDTO>
    {
        public async Task<Result<ConfiguracaoNfeDTO>> GetByEmpresa(
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // No input is sent; the route is the method name, and the returned DTO doubles as the
            // log context.
            Result<ConfiguracaoNfeDTO> response = await _client.GetAsync<ConfiguracaoNfeDTO>(_path + nameof(GetByEmpresa));
            this.LogResult(response, path, method, lineNumber, response.Value);
            return response;
        }

        public async Task<Result<List<PessoaDTO>>> GetAutorizados(Guid idConfiguracao,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The settings ID is a path segment after the nameof-derived route, as in
            // GetAutorizados/{idConfiguracao}.
            Result<List<PessoaDTO>> response = await _client.GetAsync<List<PessoaDTO>>($"{_path}{nameof(GetAutorizados)}/{idConfiguracao}");
            this.LogResult(response, path, method, lineNumber, idConfiguracao);
            return response;
        }

        public async Task<Result<bool>> SaveAutorizados(List<PessoaDTO> pessoas,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The whole list is posted as one body with no ID alongside it. The reply has no body,
            // so only a bool outcome comes back.
            Result<bool> response = await _client.PostEmptyAsync<List<PessoaDTO>>(_path + nameof(SaveAutorizados), pessoas);
            this.LogResult(response, path, method, lineNumber, pessoas);
            return response;
        }
    }
}
