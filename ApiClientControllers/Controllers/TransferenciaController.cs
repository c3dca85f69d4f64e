/*
 * Extends the base controller for transfers with two calls. One posts a MutuoInfo and returns a
 * MutuoDTO; the other cancels by id through a GET whose Result carries only a success flag. Both
 * log the outcome with the caller's location and input before returning it.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class TransferenciaController(SingleHttpClient client, ILogger logger) : ControllerBase<TransferenciaDTO>(client, logger), IController<TransferenciaDTO>
    {
        public async Task<Result<MutuoDTO>> GetMutuo(MutuoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostAsync<MutuoDTO, MutuoInfo>(_path + nameof(GetMutuo), info);
            LogResult(result, path, method, lineNumber, info);
            return result;
        }

        public async Task<Result<bool>> Cancelar(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetEmptyAsync($"{_path}{nameof(Cancelar)}/{id}");
            LogResult(result, path, method, lineNumber, id);
            return result;
        }
    }
}
