/*
 * Client for TemplateEmailDTO that adds GetByEntidade, which fetches the TemplateEmailDTO list for
 * a single EntidadeRelatorio value.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class TemplateEmailController : ControllerBase<TemplateEmailDTO>, IController<TemplateEmailDTO>
    {
        public TemplateEmailController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<List<TemplateEmailDTO>>> GetByEntidade(EntidadeRelatorio entidade, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The enum is cast to int so the path carries its number rather than its name. For
            // example, a member with value 3 gives GetByEntidade/3. The enum value itself is what
            // gets logged.
            var r = await _client.GetAsync<List<TemplateEmailDTO>>($"{_path}GetByEntidade/{(int)entidade}");
            LogResult(r, path, method, lineNumber, entidade);
            return r;
        }
    }
}
