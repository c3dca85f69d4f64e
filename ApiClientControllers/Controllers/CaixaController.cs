/*
 * Wraps HTTP calls to the server's cash-register routes, each built by appending an action name
 * and an ID or body to the inherited _path and sent through the shared SingleHttpClient. Each
 * method awaits the call, passes the Result to LogResult with the caller's file, member and line
 * plus its main argument, and returns it. Only ReportFechamentoCaixa reshapes the reply: it
 * buffers the returned stream into memory. The methods share no state of their own, so they can be
 * called independently.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    /// <summary>
    /// The primary-constructor parameters are only forwarded to ControllerBase&lt;CaixaDTO&gt;,
    /// which supplies _client and _path to every method below.
    /// </summary>
    public class CaixaController(SingleHttpClient client, ILogger logger) : ControllerBase<CaixaDTO>(client, logger), IController<CaixaDTO>
    {
        /// <summary>
        /// The compiler fills the three Caller* parameters at each call site with the calling file,
        /// member name and line, so callers leave them out. They only tag the log entry, and the
        /// same applies to every method in these controllers.
        /// </summary>
        public async Task<Result<Turno>> ObterProximoTurno(Guid idPdv,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // A Guid interpolates in its default 36-character hyphenated form, which needs no URL
            // escaping in the query string.
            Result<Turno> response = await _client.GetAsync<Turno>($"{_path}ObterProximoTurno?idPdv={idPdv}");
            // LogResult runs before returning, whether the call succeeded or failed, with idPdv as
            // the context value.
            this.LogResult(response, path, method, lineNumber, idPdv);
            return response;
        }

        public async Task<Result<RelatorioCaixaGeralDTO>> GetRelatorioCaixa(Guid idCaixa,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Same query-string pattern as ObterProximoTurno, keyed by idCaixa instead of idPdv.
            Result<RelatorioCaixaGeralDTO> response = await _client.GetAsync<RelatorioCaixaGeralDTO>($"{_path}GetRelatorioCaixa?idCaixa={idCaixa}");
            this.LogResult(response, path, method, lineNumber, idCaixa);
            return response;
        }

        public async Task<Result<List<CaixaProdutoDTO>>> GetProdutosCaixa(Guid idCaixa,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Returns the register's products as a list, with idCaixa logged as context.
            Result<List<CaixaProdutoDTO>> response = await _client.GetAsync<List<CaixaProdutoDTO>>($"{_path}GetProdutosCaixa?idCaixa={idCaixa}");
            this.LogResult(response, path, method, lineNumber, idCaixa);
            return response;
        }

        public async Task<Result<List<CaixaGrupoProdutoDTO>>> GetGruposProdutoCaixa(Guid idCaixa,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Returns the register's product groups as a list, with the same query and logging
            // pattern.
            Result<List<CaixaGrupoProdutoDTO>> response = await _client.GetAsync<List<CaixaGrupoProdutoDTO>>($"{_path}GetGruposProdutoCaixa?idCaixa={idCaixa}");
            this.LogResult(response, path, method, lineNumber, idCaixa);
            return response;
        }

        public async Task<Result<List<CaixaFuncionarioDTO>>> GetFuncionariosCaixa(Guid idCaixa,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Returns the register's staff entries as a list, with the same query and logging
            // pattern.
            Result<List<CaixaFuncionarioDTO>> response = await _client.GetAsync<List<CaixaFuncionarioDTO>>($"{_path}GetFuncionariosCaixa?idCaixa={idCaixa}");
            this.LogResult(response, path, method, lineNumber, idCaixa);
            return response;
        }

        public async Task<Result<List<CaixaDTO>>> GetCaixas(Guid idPdv,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Lists registers for one point of sale, so the key here is idPdv rather than idCaixa.
            Result<List<CaixaDTO>> response = await _client.GetAsync<List<CaixaDTO>>($"{_path}GetCaixas?idPdv={idPdv}");
            this.LogResult(response, path, method, lineNumber, idPdv);
            return response;
        }

        public async Task<Result<MemoryStream>> ReportFechamentoCaixa(ReportFechamentoCaixaInfo info,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The report filter is posted as the body, and the reply comes back as a raw Stream
            // inside a Result.
            Result<Stream> response = await _client.PostStreamAsync($"{_path}ReportFechamentoCaixa", info);
            this.LogResult(response, path, method, lineNumber, info);
            // A failed Result<Stream> cannot be returned as Result<MemoryStream>, so only its
            // error is carried into a new failed Result of the method's type.
            if (!response.IsSuccess)
                return Result<MemoryStream>.Fail(response.Error);

            // The whole reply is copied into memory, so the returned stream is seekable and
            // separate from the response stream. A large report is held fully in RAM.
            MemoryStream ms = new();
            response.Value.CopyTo(ms);
            // Rewound after CopyTo, so a caller reads it from the start.
            ms.Position = 0;
            // The MemoryStream is returned as is and becomes a successful Result<MemoryStream>
            // through the conversion that type provides.
            return ms;
        }
    }
}
