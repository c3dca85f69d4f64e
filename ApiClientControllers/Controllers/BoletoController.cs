/*
 * Adds boleto generation, remittance-file and return-processing requests to the generic BoletoDTO
 * controller. Most methods forward SingleHttpClient's Result after logging it. GerarRemessa also
 * writes the returned stream to a local file and turns any file error into a failed Result instead
 * of throwing.
 */
using ApiClient.Extensions;
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;

namespace ApiClient.Controllers;

public class BoletoController(SingleHttpClient client, ILogger logger) : ControllerBase<BoletoDTO>(client, logger), IController<BoletoDTO>
{
    /// <summary>
    /// The list is sent as the body and the response is read back as a list of boletos.
    /// </summary>
    public async Task<Result<List<BoletoDTO>>> GerarBoletos(List<BoletoDTO> dto, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.PostAsync<List<BoletoDTO>, List<BoletoDTO>>(_path + "GerarBoletos", dto);
        LogResult(result, path, method, lineNumber, dto);
        return result;
    }

    public async Task<Result<bool>> GerarBoletosFromFatura(FaturaBoletoInfo faturaBoletoInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.PostEmptyAsync(_path + "GerarBoletosFromFatura", faturaBoletoInfo);
        LogResult(result, path, method, lineNumber, faturaBoletoInfo);
        return result;
    }

    public async Task<Result<bool>> GerarRemessa(List<BoletoDTO> boletos, string filePath, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        // Logging happens right after the request, before the file is written, so a success entry
        // does not mean the file exists yet. The logged value is the target path, not the boletos.
        var result = await _client.PostStreamAsync(_path + "GerarRemessa", boletos);
        LogResult(result, path, method, lineNumber, filePath);
        // The error is rewrapped because the stream Result cannot be returned as a Result<bool>.
        if (!result.IsSuccess) return Result<bool>.Fail(result.Error);

        try
        {
            // File.Create overwrites an existing file. A null path becomes an empty string, which
            // File.Create rejects; the catch below turns that into a failure.
            using var fileStream = File.Create(filePath ?? "");
            await result.Value.CopyToAsync(fileStream);
        }
        catch (Exception e)
        {
            // Any file-system exception becomes a failed Result with code 99 and the exception
            // message, and no details.
            return Result<bool>.Fail(new Error(99, e.Message, null));
        }

        return true;
    }

    public async Task<Result<List<DetalheRetornoBoletoDTO>>> Retorno(RetornoBoletoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
    {
        var result = await _client.PostAsync<List<DetalheRetornoBoletoDTO>, RetornoBoletoInfo>(_path + "Retorno", info);
        LogResult(result, path, method, lineNumber, info);
        return result;
    }
}
