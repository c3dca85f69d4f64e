/*
 * Wraps the authentication endpoints over a SingleHttpClient and logs each call with the caller's
 * location. Authenticate posts the credentials and strips quote characters from the returned
 * token. It then installs the token as a Bearer header on the client's default headers, so later
 * requests sent through that same client instance carry it. Other calls can then rely on the
 * header set earlier by Authenticate or SetToken. The remaining methods issue one request each,
 * log it, and return the Result unchanged.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Security;
using System.Text.Json;
using System.Text.Json.Nodes;
using ApiClient.Extensions;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers;

public class AuthenticationController
{
    private readonly SingleHttpClient _client;
    private readonly ILogger logger;

    public AuthenticationController(SingleHttpClient client, ILogger logger)
    {
        this.logger = logger;
        _client = client;
    }

    /// <summary>
    /// The caller-info parameters are filled in by the compiler with the calling site, so callers
    /// should not pass them. Only dto.Login is logged, never the rest of the DTO.
    /// </summary>
    public async Task<Result<string>> Authenticate(AuthenticationDTO dto, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.PostStreamStringAsync("Authentication/Authenticate", dto);
        LogResult(result, path, method, lineNumber, dto.Login);
        // On failure the existing Authorization header is left untouched and the error Result is
        // passed back as is.
        if (!result.IsSuccess) return result;

        // The body can arrive as a JSON-quoted string, so leading and trailing quote characters
        // are removed: "\"abc\"" becomes abc.
        var token = result.Value.Trim('"');
        SetToken(token);

        // The plain string converts implicitly into a successful Result<string>.
        return token;
    }

    public void SetToken(string token)
    {
        // Replaces any earlier Authorization header on this client instance, so the newest token
        // wins for all later requests through it.
        _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
    }


    public async Task<Result<UsuarioDTO>> GetUsuario(string login, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        // The login is escaped so that characters such as & or spaces cannot split the query:
        // "a&b" is sent as a%26b.
        var result = await _client.GetAsync<UsuarioDTO>("Authentication/GetUsuarioByLogin?login=" + Uri.EscapeDataString(login));
        LogResult(result, path, method, lineNumber, login);
        return result;
    }

    public async Task<Result<string>> SendCode(string login, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.GetAsync<string>("Authentication/SendCode?login=" + Uri.EscapeDataString(login));
        LogResult(result, path, method, lineNumber, login);

        return result;
    }

    public async Task<Result<string>> ConfirmCode(string login, string code, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.GetAsync<string>("Authentication/ConfirmCode?login=" + Uri.EscapeDataString(login) + "&code=" + Uri.EscapeDataString(code));
        LogResult(result, path, method, lineNumber, login);
        return result;
    }

    public async Task<Result<bool>> UpdatePassword(NewPasswordInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.PostEmptyAsync("Authentication/UpdatePassword", info);
        LogResult(result, path, method, lineNumber, info.User);

        return result;
    }

    protected void LogResult<R>(Result<R> result, string path, string method, int lineNumber, object value)
    {
        if (result.IsSuccess) logger?.LogInformation("{Path} {Method} {LineNumber} {Value}", System.IO.Path.GetFileName(path), method, lineNumber, value);
        else logger?.LogError("{Path} {Method} {LineNumber} {Value} {@Details}", System.IO.Path.GetFileName(path), method, lineNumber, value, result.Error.Details);
    }
}
