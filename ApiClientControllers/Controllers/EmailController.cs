/*
 * Client for the "Email/" routes. It fetches a user's messages with an optional lastSeen cursor
 * and clears them. It also sends messages in bulk through two Batch overloads, and the argument
 * type decides which route is used. Each call logs the user id or the body sent.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using Dominio.Info;

namespace ApiClient.Controllers
{
    public class EmailController(SingleHttpClient client, ILogger logger) : ControllerBase<EmailMessageDTO>(client, logger), IController<EmailMessageDTO>
    {
        public async Task<Result<List<EmailMessageDTO>>> GetEmails(Guid idUsuario, long? lastSeen, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // A null lastSeen is sent as 0. For example, GetEmails(id, null) requests
            // "Email/GetEmails/{id}?lastSeen=0".
            var response = await _client.GetAsync<List<EmailMessageDTO>>($"{_path}GetEmails/{idUsuario}?lastSeen={lastSeen??0}");

            LogResult(response, path, method, lineNumber, idUsuario);

            return response;
        }
        public async Task<Result<bool>> ClearEmails(Guid idUsuario, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Clearing is a GET with no body read back, so success is just the bool Result.
            var response = await _client.GetEmptyAsync($"{_path}ClearEmails/{idUsuario}");

            LogResult(response, path, method, lineNumber, idUsuario);

            return response;
        }
        /// <summary>
        /// Posts one BatchEmailInfo to "Email/Batch". The overload below posts a list of DTOs to
        /// "Email/BatchEmails" instead.
        /// </summary>
        public async Task<Result<bool>> Batch(BatchEmailInfo batchEmail, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.PostEmptyAsync(_path + "Batch", batchEmail);

            LogResult(response, path, method, lineNumber, batchEmail);

            return response;
        }
        public async Task<Result<bool>> Batch(List<EmailMessageDTO> dtos, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.PostEmptyAsync(_path + "BatchEmails", dtos);

            LogResult(response, path, method, lineNumber, dtos);

            return response;
        }
    }
}
