/*
 * Client for the "Contrato/" routes. On top of the base CRUD methods it reads and changes the
 * contract-to-client links. Two lookups return the same List<ContratoClienteDTO> shape but key the
 * route differently: one by contract id, the other by client id. Additions and removals are both
 * sent as POST bodies. Each call logs its key or body through LogResult.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class ContratoController(SingleHttpClient client, ILogger logger) : ControllerBase<ContratoDTO>(client, logger), IController<ContratoDTO>
    {        
        /// <summary>
        /// The Guid goes into the path. For example, idContrato 1111…-… gives
        /// "Contrato/GetContratosCliente/1111…-…".
        /// </summary>
        public async Task<Result<List<ContratoClienteDTO>>> GetContratosCliente(Guid idContrato, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.GetAsync<List<ContratoClienteDTO>>($"{_path}GetContratosCliente/{idContrato}");

            LogResult(response, path, method, lineNumber, idContrato);

            return response;
        }
        /// <summary>
        /// Same result type as GetContratosCliente, but the Guid is a client id on a different
        /// route.
        /// </summary>
        public async Task<Result<List<ContratoClienteDTO>>> GetContratosPorCliente(Guid idCliente, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.GetAsync<List<ContratoClienteDTO>>($"{_path}GetContratosPorCliente/{idCliente}");

            LogResult(response, path, method, lineNumber, idCliente);

            return response;
        }
        public async Task<Result<bool>> AddClientes(ContratoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.PostEmptyAsync(_path + "AddClientes", info);

            LogResult(response, path, method, lineNumber, info);

            return response;
        }
        /// <summary>
        /// Removal is a POST of the whole link DTO to "Contrato/RemoveCliente", not a DELETE by id.
        /// </summary>
        public async Task<Result<bool>> RemoveCliente(ContratoClienteDTO contratoCliente, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.PostEmptyAsync(_path + "RemoveCliente", contratoCliente);

            LogResult(response, path, method, lineNumber, contratoCliente);

            return response;
        }       
    }
}
