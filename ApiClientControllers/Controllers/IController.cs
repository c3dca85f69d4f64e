/*
 * Declares the client-side contract for one entity type's remote operations: save, search, fetch
 * by id, list and link companies, navigate and delete. Every method is asynchronous and returns a
 * Result wrapper. Each also takes caller file, member and line parameters that the compiler fills
 * in, so implementations can log where each call came from.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace ApiClient.Controllers
{
    public interface IController<T> where T : EntityDTO, new()
    {
        /// <summary>
        /// The edit flag defaults to false, so callers must pass true explicitly for the call to be
        /// treated as an edit.
        /// </summary>
        Task<Result<T>> Save(T dto, bool edit = false, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0);
        /// <summary>
        /// R can be any ISearchInfo, so each entity can supply its own criteria type while the
        /// result stays SearchedInfo of T.
        /// </summary>
        Task<Result<SearchedInfo<T>>> Search<R>(R searchInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0) where R : ISearchInfo;
        Task<Result<T>> Get(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0);
        Task<Result<List<EmpresaDTO>>> GetEmpresas(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0);
        Task<Result<bool>> LinkEmpresa(LinkEmpresaInfo linkEmpresaInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0);
        Task<Result<NavigatedInfo<T>>> Navigate(NavigationInfo navigationInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0);
        Task<Result<bool>> Delete(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0);
    }
}
