/*
 * Fetches a list of contacts as UsuarioDTO objects, reusing the base controller typed for
 * UsuarioDTO.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class ChatController(SingleHttpClient client, ILogger logger) : ControllerBase<UsuarioDTO>(client, logger), IController<UsuarioDTO>
    {
        public async Task<Result<List<UsuarioDTO>>> GetContacts(
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // nameof keeps the route segment equal to the method name, so renaming the method also
            // changes the URL it calls.
            Result<List<UsuarioDTO>> response = await _client.GetAsync<List<UsuarioDTO>>(_path + nameof(GetContacts));
            // With no input to log, the returned list itself is passed as context.
            this.LogResult(response, path, method, lineNumber, response.Value);
            return response;
        }
    }
}
