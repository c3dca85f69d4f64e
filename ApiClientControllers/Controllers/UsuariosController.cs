/*
 * Adds user-related calls to the base controller. Most are POSTs through PostEmptyAsync that send
 * an info object and return only a success flag. The two others are GETs that pass optional ids in
 * the query string and return data. Each call logs its outcome with the caller's file, member and
 * line plus its input, then returns the Result unchanged.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers
{
    public class UsuariosController(SingleHttpClient client, ILogger logger) : ControllerBase<UsuarioDTO>(client, logger), IController<UsuarioDTO>
    {
        /// <summary>
        /// This and the two calls below differ only in payload type and route segment, where the
        /// segment is the method name taken through nameof.
        /// </summary>
        public async Task<Result<bool>> SaveShortcut(ShortcutInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync<ShortcutInfo>(_path + nameof(SaveShortcut), info);
            LogResult(result, path, method, lineNumber, info);
            return result;
        }

        public async Task<Result<bool>> Pin(PinInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync<PinInfo>(_path + nameof(Pin), info);
            LogResult(result, path, method, lineNumber, info);
            return result;
        }

        public async Task<Result<bool>> Theme(ThemeInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync<ThemeInfo>(_path + nameof(Theme), info);
            LogResult(result, path, method, lineNumber, info);
            return result;
        }

        public async Task<Result<bool>> SaveNewUser(NewUserInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The route segment is the literal "NewUser" rather than the method name, so renaming
            // this method leaves its URL unchanged.
            var result = await _client.PostEmptyAsync<NewUserInfo>(_path + "NewUser", info);
            LogResult(result, path, method, lineNumber, info);
            return result;
        }

        public async Task<Result<bool>> EditUser(EditUserInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync<EditUserInfo>(_path + nameof(EditUser), info);
            LogResult(result, path, method, lineNumber, info);
            return result;
        }

        public async Task<Result<bool>> EditUserEmpresa(EditUserEmpresaInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.PostEmptyAsync<EditUserEmpresaInfo>(_path + nameof(EditUserEmpresa), info);
            LogResult(result, path, method, lineNumber, info);
            return result;
        }

        public async Task<Result<List<EmpresaUsuarioDTO>>> GetEmpresasUsuario(Guid? idUsuario, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // idUsuario is nullable, and a null interpolates as an empty string, giving a query
            // such as GetEmpresasUsuario?idUsuario= with no value.
            var result = await _client.GetAsync<List<EmpresaUsuarioDTO>>($"{_path}{nameof(GetEmpresasUsuario)}?{nameof(idUsuario)}={idUsuario}");
            LogResult(result, path, method, lineNumber, idUsuario);
            return result;
        }

        public async Task<Result<bool>> DeleteEmpresa(UsuarioEmpresaInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Sends the whole UsuarioEmpresaInfo as a POST body instead of putting an id in the
            // path.
            var result = await _client.PostEmptyAsync<UsuarioEmpresaInfo>(_path + nameof(DeleteEmpresa), info);
            LogResult(result, path, method, lineNumber, info);
            return result;
        }

        public async Task<Result<PerfilUsuarioDTO>> GetPerfil(Guid? idUsuario, Guid? idEmpresa, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Both ids go in the query string, and either may be null, for example
            // ?idUsuario=&idEmpresa= followed by the company Guid.
            var result = await _client.GetAsync<PerfilUsuarioDTO>($"{_path}{nameof(GetPerfil)}?{nameof(idUsuario)}={idUsuario}&{nameof(idEmpresa)}={idEmpresa}");
            // Logs one composed string instead of the raw ids, so both values appear together in
            // the form "Emp.: {idEmpresa} - Usr.: {idUsuario}".
            LogResult(result, path, method, lineNumber, $"Emp.: {idEmpresa} - Usr.: {idUsuario}");
            return result;
        }
    }
}
