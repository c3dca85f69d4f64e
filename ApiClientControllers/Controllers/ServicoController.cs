/*
 * Client for ServicoDTO that extends ControllerBase with movement linking, cancellation and the
 * Nfse routes: lote saving, searching, XML storage and retrieval, ConsultaRps records and listing
 * lotes in processing. Commands with no returned data go through PostEmptyAsync or GetEmptyAsync
 * and surface only a Result<bool>. Reads deserialize into their typed DTO. Each method logs its
 * outcome with the caller location filled in by the compiler attributes, then returns the Result
 * as received.
 */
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
    public class ServicoController : ControllerBase<ServicoDTO>, IController<ServicoDTO>
    {
        public ServicoController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        /// <summary>
        /// The ServicoMovimentoInfo is posted as the body, and only success or failure comes back.
        /// </summary>
        public async Task<Result<bool>> VincularMovimento(ServicoMovimentoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.PostEmptyAsync(_path + "VincularMovimento", info);
            LogResult(r, path, method, lineNumber, info);
            return r;
        }

        public async Task<Result<bool>> Cancelar(Guid idServico, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Cancelar is sent as a GET with idServico as a path segment and, like the posting
            // commands, yields only Result<bool>.
            var r = await _client.GetEmptyAsync($"{_path}Cancelar/{idServico}");
            LogResult(r, path, method, lineNumber, idServico);
            return r;
        }

        /// <summary>
        /// The whole LoteNfseInfo is the POST body and is also what gets logged.
        /// </summary>
        public async Task<Result<bool>> SaveLote(LoteNfseInfo loteNfse, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.PostEmptyAsync(_path + "SaveLote", loteNfse);
            LogResult(r, path, method, lineNumber, loteNfse);
            return r;
        }

        /// <summary>
        /// searchInfo is typed as the ISearchInfo interface, so PostAsync gets ISearchInfo as its
        /// body type argument. The response is read as SearchedInfo&lt;ServicoDTO&gt;.
        /// </summary>
        public async Task<Result<SearchedInfo<ServicoDTO>>> SearchNfse(ISearchInfo searchInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.PostAsync<SearchedInfo<ServicoDTO>, ISearchInfo>(_path + "SearchNfse", searchInfo);
            LogResult(r, path, method, lineNumber, searchInfo);
            return r;
        }

        public async Task<Result<bool>> SaveXmlNfse(XmlNfseDTO xmlNfse, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.PostEmptyAsync(_path + "SaveXmlNfse", xmlNfse);
            LogResult(r, path, method, lineNumber, xmlNfse);
            return r;
        }

        /// <summary>
        /// GetXmlNfse is the read counterpart of SaveXmlNfse, fetching an XmlNfseDTO by idNfse
        /// given as a path segment.
        /// </summary>
        public async Task<Result<XmlNfseDTO>> GetXmlNfse(Guid idNfse, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.GetAsync<XmlNfseDTO>($"{_path}GetXmlNfse/{idNfse}");
            LogResult(r, path, method, lineNumber, idNfse);
            return r;
        }

        public async Task<Result<bool>> SaveConsultaRps(ConsultaRpsInfo consultaRpsXmlInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // ConsultaRpsInfo is posted as the body to SaveConsultaRps, and the call returns only
            // a success flag.
            var r = await _client.PostEmptyAsync(_path + "SaveConsultaRps", consultaRpsXmlInfo);
            LogResult(r, path, method, lineNumber, consultaRpsXmlInfo);
            return r;
        }

        public async Task<Result<bool>> SaveNfse(NfseDTO nfse, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // SaveNfse posts the NfseDTO and likewise returns only a Result<bool>.
            var r = await _client.PostEmptyAsync(_path + "SaveNfse", nfse);
            LogResult(r, path, method, lineNumber, nfse);
            return r;
        }

        public async Task<Result<List<RetornoEnvioLoteRpsDTO>>> GetLotesProcessamento([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.GetAsync<List<RetornoEnvioLoteRpsDTO>>(_path + "GetLotesProcessamento");
            // With no input to log, the returned list of RetornoEnvioLoteRpsDTO is logged instead.
            LogResult(r, path, method, lineNumber, r.Value);
            return r;
        }
    }
}
