/*
 * Adds vehicle save and load requests to the generic BemDTO controller under the inherited _path
 * prefix. Each method logs with the caller's location and returns the Result from SingleHttpClient
 * unchanged.
 */
using ApiClient.Extensions;
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers;

public class BemController(SingleHttpClient client, ILogger logger) : ControllerBase<BemDTO>(client, logger), IController<BemDTO>
{
    public async Task<Result<VeiculoDTO>> SaveVeiculo(VeiculoDTO dto, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        // Posts the DTO and deserializes the response body as a VeiculoDTO; the route keeps a
        // trailing slash after SaveVeiculo.
        var result = await _client.PostAsync<VeiculoDTO, VeiculoDTO>(_path + $"SaveVeiculo/", dto);
        LogResult(result, path, method, lineNumber, dto);
        return result;
    }

    /// <summary>
    /// Virtual, so a subclass can replace how a vehicle is fetched by id.
    /// </summary>
    public virtual async Task<Result<VeiculoDTO>> GetVeiculo(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.GetAsync<VeiculoDTO>($"{_path}GetVeiculo/{id}");
        LogResult(result, path, method, lineNumber, id);
        return result;
    }
}
