/*
 * Base for every typed API client here. ControllerBase<T> takes its route prefix from the runtime
 * class name and gives CRUD, search, navigation and link calls over a shared SingleHttpClient.
 * Every public method follows the same order: build the route, await one client call, log the
 * Result, return it unchanged, so failures reach callers as Result values. The caller-info
 * parameters are filled from the call site, so log entries point at the code that used the client.
 * ControllerPessoaBase<T> adds document and city lookups for PessoaDTO types.
 */
using System.Runtime.CompilerServices;

using Dominio.DTO;
using Dominio.Extensions;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class ControllerBase<T> where T : EntityDTO, new()
    {
        /// <summary>
        /// May be null, since the constructor accepts a null logger; LogResult checks with ?.
        /// before every call.
        /// </summary>
        protected ILogger LOGGER;

        protected SingleHttpClient _client;

        protected string _path;

        public ControllerBase(SingleHttpClient client, ILogger? logger = null)
        {
            _client = client;

            LOGGER = logger;

            // Turns the derived type's name into a route prefix. For example, "EmpresasController"
            // gives "Empresas/". Replace removes every "Controller" in the name, and the trailing
            // slash is what lets callers append "GetByCodigo/5" or an id directly.
            _path = GetType().Name.Replace("Controller", "/");
        }

        /// <summary>
        /// edit picks the HTTP verb. false POSTs dto to the bare prefix to create it; true PUTs it
        /// to the same route to update it. Both expect the saved T back.
        /// </summary>
        public async Task<Result<T>> Save(T dto, bool edit = false, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<T> result;

            if (!edit)
                result = await _client.PostAsync<T, T>(_path ?? "", dto);
            else
                result = await _client.PutAsync(_path ?? "", dto);

            LogResult(result, path, method, lineNumber, dto);

            return result;
        }
        public virtual async Task<Result<SearchedInfo<T>>> Search<R>(R searchInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0) where R : ISearchInfo
        {
            var result = await _client.PostAsync<SearchedInfo<T>, R>(_path + "Search", searchInfo);

            LogResult(result, path, method, lineNumber, searchInfo);

            return result;
        }
        public async Task<Result<R>> GetByPessoa<R>(Guid idPessoa, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0) where R : PessoaDTO
        {
            var response = await _client.GetAsync<R>($"{_path}GetByPessoa/{idPessoa}");

            LogResult(response, path, method, lineNumber, idPessoa);

            return response;
        }
        public async Task<Result<List<EmpresaDTO>>> GetEmpresas(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.GetAsync<List<EmpresaDTO>>($"{_path}GetEmpresas/{id}");

            LogResult(response, path, method, lineNumber, id);

            return response;
        }
        public async Task<Result<bool>> LinkEmpresa(LinkEmpresaInfo linkEmpresaInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.PostEmptyAsync(_path + "LinkEmpresa", linkEmpresaInfo);

            LogResult(response, path, method, lineNumber, linkEmpresaInfo);

            return response;
        }        
        /// <summary>
        /// Uses the bare prefix plus the id, for example "Fatura/{id}". Delete hits that same route
        /// with the DELETE verb.
        /// </summary>
        public virtual async Task<Result<T>> Get(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.GetAsync<T>($"{_path}{id}");

            LogResult(response, path, method, lineNumber, id);

            return response;
        }
        public virtual async Task<Result<T>> GetByCodigo(long codigo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.GetAsync<T>($"{_path}GetByCodigo/{codigo}");

            LogResult(response, path, method, lineNumber, codigo);

            return response;
        }
        public virtual async Task<Result<bool>> Delete(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.DeleteEmptyAsync($"{_path}{id}");

            LogResult(response, path, method, lineNumber, id);

            return response;
        }
        public async Task<Result<NavigatedInfo<T>>> Navigate(NavigationInfo navigationInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostAsync<NavigatedInfo<T>, NavigationInfo>(_path + "Navigate", navigationInfo);

            LogResult(result, path, method, lineNumber, navigationInfo);

            return result;
        }
        /// <summary>
        /// A success logs at Information level with only the file name of path, the method, the
        /// line and value. A failure logs at Error level and adds result.Error.Details,
        /// destructured by the @ in the template.
        /// </summary>
        protected void LogResult<R>(Result<R> result, string path, string method, int lineNumber, object value)
        {
            if (result.IsSuccess)
            {
                LOGGER?.LogInformation("{Path} {Method} {LineNumber} {Value}", Path.GetFileName(path), method, lineNumber, value);
                return;
            }

            LOGGER?.LogError("{Path} {Method} {LineNumber} {Value} {@Details}", Path.GetFileName(path), method, lineNumber, value, result.Error.Details);
        }
    }

    public class ControllerPessoaBase<T>(SingleHttpClient client, ILogger logger) : ControllerBase<T>(client, logger) where T : PessoaDTO, new()
    {
        /// <summary>
        /// doc goes through RemoveSpecialChars before it is placed in the query string; the log
        /// keeps the doc as given.
        /// </summary>
        public async Task<Result<T>> GetByDoc(string doc, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetAsync<T>(_path + $"GetByDoc?doc={doc.RemoveSpecialChars()}");

            LogResult(result, path, method, lineNumber, doc);

            return result;
        }
        public async Task<Result<Dictionary<string, List<string>>>> GetCidades([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetAsync<Dictionary<string, List<string>>>(_path + "GetCidades");

            // Logs only the first entry plus " ..." to keep the whole city dictionary out of the
            // log. When Value is null the text is just " ...".
            LogResult(result, path, method, lineNumber, $"{result.Value?.FirstOrDefault()} ...");

            return result;
        }
    }
}
