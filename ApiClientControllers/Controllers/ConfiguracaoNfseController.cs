/*
 * Typed client calls for the ConfiguracaoNfse routes. Each method builds a relative route from the
 * inherited _path (here "ConfiguracaoNfse/"), awaits one SingleHttpClient call, passes the Result
 * to LogResult with the caller's file, member and line, and returns that Result unchanged. It adds
 * three save endpoints to the base CRUD methods. Each save endpoint posts an Info object and gets
 * back only a bool.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class ConfiguracaoNfseController(SingleHttpClient client, ILogger logger) : ControllerBase<ConfiguracaoNfseDTO>(client, logger), IController<ConfiguracaoNfseDTO>
    {
        /// <summary>
        /// Sends no identifier, so the route is just "ConfiguracaoNfse/GetByEmpresa". It logs the
        /// returned value instead of a request argument, so a failed call logs whatever Value holds
        /// on failure.
        /// </summary>
        public async Task<Result<ConfiguracaoNfseDTO>> GetByEmpresa([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetAsync<ConfiguracaoNfseDTO>(_path + "GetByEmpresa");

            LogResult(result, path, method, lineNumber, result.Value); 

            return result;
        }
        /// <summary>
        /// The save methods all use PostEmptyAsync, which yields Result&lt;bool&gt; with no body
        /// read back. Each logs the Info object it sent.
        /// </summary>
        public async Task<Result<bool>> SaveCnae(ConfiguracaoCnaeInfo configuracaoCnaeInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync(_path + "SaveConfiguracaoCnae", configuracaoCnaeInfo);

            LogResult(result, path, method, lineNumber, configuracaoCnaeInfo);

            return result;
        }
        public async Task<Result<bool>> SaveAtividadeMunicipio(ConfiguracaoAtividadeMunicipioInfo configuracaoAtividadeInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync(_path + "SaveConfiguracaoAtividadeMunicipio", configuracaoAtividadeInfo);

            LogResult(result, path, method, lineNumber, configuracaoAtividadeInfo);

            return result;
        }       
        public async Task<Result<bool>> SaveConfiguracaoClienteRetencao(ClienteRetencaoNfseInfo clienteRetencaoNfseInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync(_path + "SaveConfiguracaoClienteRetencao", clienteRetencaoNfseInfo);

            LogResult(result, path, method, lineNumber, clienteRetencaoNfseInfo);

            return result;
        }
    }
}
