/*
 * Client for the MovimentoDTO endpoints around NFe documents. It covers searching, processing
 * authorization, event and disabling returns, storing XML and returns, state changes by id,
 * deleting stored returns, and re-running stock movements. Routes are _path plus the method name,
 * sometimes with a suffix, a path segment or a query parameter. Every method logs through
 * LogResult with caller details and returns the client's Result unchanged.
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
    public class MovimentoController(SingleHttpClient client, ILogger logger) : ControllerBase<MovimentoDTO>(client, logger), IController<MovimentoDTO>
    {
        /// <summary>
        /// Posts the NFe search filter and returns a SearchedInfo page of MovimentoDTO; the filter
        /// is what gets logged.
        /// </summary>
        public async Task<Result<SearchedInfo<MovimentoDTO>>> SearchNfe(SearchNfeInfo searchNfeInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<SearchedInfo<MovimentoDTO>> result = await _client.PostAsync<SearchedInfo<MovimentoDTO>, SearchNfeInfo>(_path + nameof(SearchNfe), searchNfeInfo);

            LogResult(result, path, method, lineNumber, searchNfeInfo);

            return result;
        }

        /// <summary>
        /// The three ProcessaRetorno overloads are picked by argument type and differ only in route
        /// suffix. This one goes to "ProcessaRetornoAutorizacao", and the next two go to
        /// "ProcessaRetornoEvento" and "ProcessaRetornoInutilizacao". Each logs the returned DTO.
        /// </summary>
        public async Task<Result<RetornoAutorizacaoNfeDTO>> ProcessaRetorno(RetornoAutorizacaoNfeDTO retornoAutorizacaoNfe, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<RetornoAutorizacaoNfeDTO> result = await _client.PostAsync<RetornoAutorizacaoNfeDTO, RetornoAutorizacaoNfeDTO>(_path + nameof(ProcessaRetorno) + "Autorizacao", retornoAutorizacaoNfe);

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }

        public async Task<Result<RetornoEventoNfeDTO>> ProcessaRetorno(RetornoEventoNfeDTO retornoEventoNfe, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<RetornoEventoNfeDTO> result = await _client.PostAsync<RetornoEventoNfeDTO, RetornoEventoNfeDTO>(_path + nameof(ProcessaRetorno) + "Evento", retornoEventoNfe);

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }

        public async Task<Result<RetornoInutilizacaoNfeDTO>> ProcessaRetorno(RetornoInutilizacaoNfeDTO retornoInutilizacaoNfe, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<RetornoInutilizacaoNfeDTO> result = await _client.PostAsync<RetornoInutilizacaoNfeDTO, RetornoInutilizacaoNfeDTO>(_path + nameof(ProcessaRetorno) + "Inutilizacao", retornoInutilizacaoNfe);

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }

        /// <summary>
        /// Same shape as the GetRetornos on ManifestacaoDestinatarioController, but it is sent
        /// under this controller's _path.
        /// </summary>
        public async Task<Result<RetornosNfeInfo>> GetRetornos(string chave, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<RetornosNfeInfo> result = await _client.GetAsync<RetornosNfeInfo>(_path + nameof(GetRetornos) + "?chave=" + chave);

            LogResult(result, path, method, lineNumber, chave);

            return result;
        }

        /// <summary>
        /// Here the id goes into the query string, as "GetRetornoInutilizacao?idMovimento=" + id,
        /// rather than into a path segment.
        /// </summary>
        public async Task<Result<List<RetornoInutilizacaoNfeDTO>>> GetRetornoInutilizacao(Guid idMovimento, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<List<RetornoInutilizacaoNfeDTO>> result = await _client.GetAsync<List<RetornoInutilizacaoNfeDTO>>($"{_path}{nameof(GetRetornoInutilizacao)}?idMovimento={idMovimento}");

            LogResult(result, path, method, lineNumber, idMovimento);

            return result;
        }

        /// <summary>
        /// Stores the XML through PostEmptyAsync; only a Result&lt;bool&gt; comes back.
        /// </summary>
        public async Task<Result<bool>> SaveXmlNfe(XmlNfeDTO xmlNfe, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.PostEmptyAsync<XmlNfeDTO>(_path + nameof(SaveXmlNfe), xmlNfe);

            LogResult(result, path, method, lineNumber, xmlNfe);

            return result;
        }

        /// <summary>
        /// Cancelar and Denegar both send a GET with the id as the last segment and read no body.
        /// </summary>
        public async Task<Result<bool>> Cancelar(Guid idMovimento, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(Cancelar)}/{idMovimento}");

            LogResult(result, path, method, lineNumber, idMovimento);

            return result;
        }

        /// <summary>
        /// Unlike Cancelar and Denegar, this call reads the response and returns the updated
        /// MovimentoDTO.
        /// </summary>
        public async Task<Result<MovimentoDTO>> Inutilizar(Guid idMovimento, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<MovimentoDTO> result = await _client.GetAsync<MovimentoDTO>($"{_path}{nameof(Inutilizar)}/{idMovimento}");

            LogResult(result, path, method, lineNumber, idMovimento);

            return result;
        }

        public async Task<Result<bool>> Denegar(Guid idMovimento, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(Denegar)}/{idMovimento}");

            LogResult(result, path, method, lineNumber, idMovimento);

            return result;
        }
        
        /// <summary>
        /// The three DeleteRetorno* methods each remove one stored return by its own id through a
        /// GET with no body read.
        /// </summary>
        public async Task<Result<bool>> DeleteRetornoAutorizacao(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(DeleteRetornoAutorizacao)}/{id}");

            LogResult(result, path, method, lineNumber, id);

            return result;
        }
        
        public async Task<Result<bool>> DeleteRetornoEvento(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(DeleteRetornoEvento)}/{id}");

            LogResult(result, path, method, lineNumber, id);

            return result;
        }

        public async Task<Result<bool>> DeleteRetornoInutilizacao(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(DeleteRetornoInutilizacao)}/{id}");

            LogResult(result, path, method, lineNumber, id);

            return result;
        }

        /// <summary>
        /// Posts one NfeRetornoInfo and returns only success or failure.
        /// </summary>
        public async Task<Result<bool>> SaveNfeRetornos(NfeRetornoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.PostEmptyAsync<NfeRetornoInfo>(_path + nameof(SaveNfeRetornos), info);

            LogResult(result, path, method, lineNumber, info);

            return result;
        }

        /// <summary>
        /// Posts the movement ids and returns the ItemMovimentoDTO list produced remotely; the full
        /// id list is logged.
        /// </summary>
        public async Task<Result<List<ItemMovimentoDTO>>> FixMovimentosEstoque(List<Guid> ids, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<List<ItemMovimentoDTO>> result = await _client.PostAsync<List<ItemMovimentoDTO>, List<Guid>>(_path + nameof(FixMovimentosEstoque), ids);

            LogResult(result, path, method, lineNumber, ids);

            return result;
        }
    }
}
