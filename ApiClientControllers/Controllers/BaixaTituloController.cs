/*
 * Adds three endpoints to the generic controller, each built by appending a fixed suffix directly
 * to the inherited _path prefix with no separator. Each method sends one request, logs the outcome
 * with the caller's location, and returns the Result unchanged.
 */
using ApiClient.Extensions;
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using System.Net.Http.Json;

namespace ApiClient.Controllers;

public class BaixaTituloController(SingleHttpClient client, ILogger logger) : ControllerBase<BaixaTituloDTO>(client, logger), IController<BaixaTituloDTO>
{
    public async Task<Result<List<ItemBaixaTituloDTO>>> GetItensBaixaTituloByTitulo(Guid idTitulo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        // Interpolating the Guid uses its default hyphenated 36-character form in the query
        // string.
        var result = await _client.GetAsync<List<ItemBaixaTituloDTO>>($"{_path}GetItensBaixa?idTitulo={idTitulo}");
        LogResult(result, path, method, lineNumber, idTitulo);
        return result;
    }

    public async Task<Result<bool>> SaveItem(ItemBaixaTituloDTO itemBaixaTitulo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.PostEmptyAsync(_path + "SaveItem", itemBaixaTitulo);
        // The whole item object is passed to the log as the logged value.
        LogResult(result, path, method, lineNumber, itemBaixaTitulo);

        return result;
    }

    public async Task<Result<bool>> Cancelar(Guid idBaixa, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        // Cancellation goes through a GET with the id as a path segment; the Result only reports
        // whether the status code was a success.
        var result = await _client.GetEmptyAsync($"{_path}Cancelar/{idBaixa}");
        LogResult(result, path, method, lineNumber, idBaixa);
        return result;
    }
}
