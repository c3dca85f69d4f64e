/*
 * Client for the "Files/" routes over plain EntityDTO. It adds an upload call that returns a
 * string.
 */
using Microsoft.Extensions.Logging;

using Dominio.DTO;

using System.Runtime.CompilerServices;
using Dominio.Results;

namespace ApiClient.Controllers
{
    public class FilesController(SingleHttpClient client, ILogger logger) : ControllerBase<EntityDTO>(client, logger), IController<EntityDTO>
    {
        public async Task<Result<string>> UploadFile(Dominio.ModelFile.File file, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostAsync<string, Dominio.ModelFile.File>(_path + "UploadFile", file);

            // Logs only file.Name, so file contents never reach the log.
            LogResult(result, path, method, lineNumber, file.Name);

            return result;
        }
    }
}
