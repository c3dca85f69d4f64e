/*
 * Client-side wrapper for the remote FuncionarioDTO endpoints, adding department, role and email
 * queries on top of the person operations inherited from ControllerPessoaBase. Each method builds
 * its route from the inherited _path plus its own name. It sends the request through the shared
 * SingleHttpClient, logs the outcome with the caller's file, member and line, and returns the
 * Result unchanged.
 */
using ApiClient;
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
    public class FuncionariosController(SingleHttpClient client, ILogger logger) : ControllerPessoaBase<FuncionarioDTO>(client, logger), IControllerPessoa<FuncionarioDTO>
    {
        /// <summary>
        /// The route is _path followed by "GetDepartamentos". The log receives the returned list,
        /// since the method takes no argument of its own.
        /// </summary>
        public async Task<Result<List<string>>> GetDepartamentos([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<List<string>> result = await _client.GetAsync<List<string>>(_path + nameof(GetDepartamentos));

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }

        public async Task<Result<List<string>>> GetCargos([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<List<string>> result = await _client.GetAsync<List<string>>(_path + nameof(GetCargos));

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }

        /// <summary>
        /// Posts the search filter as the body and logs that filter rather than the returned
        /// emails.
        /// </summary>
        public async Task<Result<List<PessoaEmailDTO>>> Emails(SearchFuncionarioInfo searchFuncionarioInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<List<PessoaEmailDTO>> result = await _client.PostAsync<List<PessoaEmailDTO>, SearchFuncionarioInfo>(_path + nameof(Emails), searchFuncionarioInfo);

            LogResult(result, path, method, lineNumber, searchFuncionarioInfo);

            return result;
        }
    }
}
