/*
 * Extends the generic controller contract for PessoaDTO-derived types with one extra call that
 * returns string keys mapped to lists of strings.
 */
using Dominio.DTO;
using Dominio.Results;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public interface IControllerPessoa<T>: IController<T> where T : PessoaDTO, new() 
    {
        Task<Result<Dictionary<string, List<string>>>> GetCidades([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0);
    }
}
