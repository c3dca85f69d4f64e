/*
 * Adds Titulo-specific remote calls on top of the shared base controller. Each method builds a
 * route from the base's _path prefix plus an action segment and sends it with GET or POST through
 * the shared SingleHttpClient. It then passes the result, the caller's location and the request
 * input to LogResult, and returns the Result unchanged.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class TituloController(SingleHttpClient client, ILogger logger) : ControllerBase<TituloDTO>(client, logger), IController<TituloDTO>
    {
        /// <summary>
        /// Overloads the interface's generic Search with a Titulo-specific input and result type,
        /// and posts to the literal "Fluxo" segment rather than one named after the method.
        /// </summary>
        public async Task<Result<SearchedInfoTitulo>> Search(SearchTituloInfo searchInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostAsync<SearchedInfoTitulo, SearchTituloInfo>(_path + "Fluxo", searchInfo);
            LogResult(result, path, method, lineNumber, searchInfo);
            return result;
        }

        public async Task<Result<List<NaturezaTituloDTO>>> GetNaturezasFromPessoa(Guid idPessoa, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The route segment comes from nameof and the id is appended as a path segment, so
            // renaming the method changes the URL the server must answer.
            var result = await _client.GetAsync<List<NaturezaTituloDTO>>($"{_path}{nameof(GetNaturezasFromPessoa)}/{idPessoa}");
            LogResult(result, path, method, lineNumber, idPessoa);
            return result;
        }

        public async Task<Result<ItemTituloDTO>> GetItemTitulo(Guid idItemTitulo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetAsync<ItemTituloDTO>($"{_path}{nameof(GetItemTitulo)}/{idItemTitulo}");
            LogResult(result, path, method, lineNumber, idItemTitulo);
            return result;
        }

        public async Task<Result<TituloDTO>> GetByItemTitulo(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetAsync<TituloDTO>($"{_path}{nameof(GetByItemTitulo)}/{id}");
            LogResult(result, path, method, lineNumber, id);
            return result;
        }

        public async Task<Result<bool>> Cancelar(Guid idTitulo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Cancelling is a GET whose response carries no body, so the Result holds only a
            // success flag.
            var result = await _client.GetEmptyAsync($"{_path}{nameof(Cancelar)}/{idTitulo}");
            LogResult(result, path, method, lineNumber, idTitulo);
            return result;
        }

        public async Task<Result<List<NaturezaTituloDTO>>> GetNaturezas(SearchTituloInfo searchInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Takes the same input type as Search but posts to its own segment and returns only
            // the list.
            var result = await _client.PostAsync<List<NaturezaTituloDTO>, SearchTituloInfo>(_path + nameof(GetNaturezas), searchInfo);
            LogResult(result, path, method, lineNumber, searchInfo);
            return result;
        }
    }
}
