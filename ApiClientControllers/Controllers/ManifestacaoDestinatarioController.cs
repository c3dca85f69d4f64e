/*
 * Client for ManifestacaoDestinatarioDTO endpoints: fetching stored returns for a key, posting a
 * query return for processing, and reading the last query time and last NSU. Each call goes
 * through the shared client, is logged with caller details and returns its Result unchanged.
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
    public class ManifestacaoDestinatarioController(SingleHttpClient client, ILogger logger) : ControllerBase<ManifestacaoDestinatarioDTO>(client, logger), IController<ManifestacaoDestinatarioDTO>
    {
        /// <summary>
        /// The key is added as the query string "?chave=" + chave, so the final URL is _path +
        /// "GetRetornos?chave=" + the key.
        /// </summary>
        public async Task<Result<RetornosNfeInfo>> GetRetornos(string chave, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<RetornosNfeInfo> result = await _client.GetAsync<RetornosNfeInfo>(_path + nameof(GetRetornos) + "?chave=" + chave);

            LogResult(result, path, method, lineNumber, chave);

            return result;
        }

        /// <summary>
        /// The route gets the suffix "Consulta", so it is _path + "ProcessarRetornoConsulta". The
        /// log records the returned DTO, not the one that was posted.
        /// </summary>
        public async Task<Result<RetornoNfeDistDFeDTO>> ProcessarRetorno(RetornoNfeDistDFeDTO retornoDTO, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<RetornoNfeDistDFeDTO> result = await _client.PostAsync<RetornoNfeDistDFeDTO, RetornoNfeDistDFeDTO>(_path + nameof(ProcessarRetorno) + "Consulta", retornoDTO);

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }

        /// <summary>
        /// DateTime? allows the remote side to return no date at all.
        /// </summary>
        public async Task<Result<DateTime?>> UltimaConsulta([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<DateTime?> result = await _client.GetAsync<DateTime?>(_path + nameof(UltimaConsulta));

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }

        /// <summary>
        /// Returns the remote NSU value as a long and logs it.
        /// </summary>
        public async Task<Result<long>> UltNSU([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<long> result = await _client.GetAsync<long>(_path + nameof(UltNSU));

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }
    }
}
