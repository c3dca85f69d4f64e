/*
 * Client for the PdvDTO endpoints on top of ControllerBase. Each method builds a URL relative to
 * _path and makes one call on the shared SingleHttpClient. It passes the Result to LogResult along
 * with the caller's file, member and line, then returns that same Result unchanged.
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
    public class PdvController : ControllerBase<PdvDTO>, IController<PdvDTO>
    {
        public PdvController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        /// <summary>
        /// The compiler fills path, method and lineNumber from the call site, so callers pass only
        /// the id. The id goes out as the idPdv query parameter through GetEmptyAsync, and only a
        /// Result&lt;bool&gt; comes back.
        /// </summary>
        public async Task<Result<bool>> RemoveIdentifier(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.GetEmptyAsync($"{_path}RemoveIdentifier?idPdv={id}");
            LogResult(r, path, method, lineNumber, id);
            return r;
        }

        public async Task<Result<List<PdvDTO>>> GetAvailable([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.GetAsync<List<PdvDTO>>(_path + "GetAvailable");
            // This call has no input to log, so the returned list itself is passed to LogResult.
            LogResult(r, path, method, lineNumber, r.Value);
            return r;
        }

        public async Task<Result<List<PdvDTO>>> GetNonAvailable([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.GetAsync<List<PdvDTO>>(_path + "GetNonAvailable");
            LogResult(r, path, method, lineNumber, r.Value);
            return r;
        }

        public async Task<Result<PdvDTO>> GetByIdentifier(string deviceId, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // deviceId is concatenated into the identifier query parameter exactly as passed.
            var r = await _client.GetAsync<PdvDTO>(_path + "GetByIdentifier?identifier=" + deviceId);
            LogResult(r, path, method, lineNumber, deviceId);
            return r;
        }

        public async Task<Result<CaixaDTO>> GetCaixa(Guid idPdv, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Unlike the other lookups here, this one reads a CaixaDTO rather than a PdvDTO, keyed
            // by the idPdv query parameter.
            var r = await _client.GetAsync<CaixaDTO>($"{_path}GetCaixa?idPdv={idPdv}");
            LogResult(r, path, method, lineNumber, idPdv);
            return r;
        }
    }
}
