/*
 * Client for PessoaDTO records that adds a lookup by document to the ControllerBase operations.
 * GetByDoc appends doc to the GetByDoc query string and fetches a PessoaDTO through the shared
 * client. It logs the outcome with the caller's location and returns it.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class PessoasController : ControllerBase<PessoaDTO>, IController<PessoaDTO>
    {
        public PessoasController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<PessoaDTO>> GetByDoc(string doc, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The doc value is appended as given, and it is the logged value.
            var r = await _client.GetAsync<PessoaDTO>(_path + "GetByDoc?doc=" + doc);
            LogResult(r, path, method, lineNumber, doc);
            return r;
        }
    }
}
