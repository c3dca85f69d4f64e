/*
 * Adds two lookups to the base calls typed for CfopDTO: one record by code string, and a list
 * filtered by a NaturezaMovimento value. Each lookup is logged with its caller's location.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class CfopController(SingleHttpClient client, ILogger logger) : ControllerBase<CfopDTO>(client, logger), IController<CfopDTO>
    {
        public async Task<Result<CfopDTO>> GetByCodigo(string codigo,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Works like the other GetByCodigo lookups: a null codigo concatenates as an empty
            // query value.
            Result<CfopDTO> response = await _client.GetAsync<CfopDTO>(_path + "GetByCodigo?codigo=" + codigo);
            this.LogResult(response, path, method, lineNumber, codigo);
            return response;
        }

        public async Task<Result<List<CfopDTO>>> GetByNatureza(NaturezaMovimento? natureza,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The nullable enum is interpolated as its member name, or as its number if the value
            // matches no named member. A null natureza leaves the parameter empty, as ?natureza=.
            Result<List<CfopDTO>> response = await _client.GetAsync<List<CfopDTO>>($"{_path}GetByNatureza?natureza={natureza}");
            this.LogResult(response, path, method, lineNumber, natureza);
            return response;
        }
    }
}
