/*
 * Groups the calls for invoices and their line entries: listing and saving invoices, searching
 * items, reading, suggesting, saving and deleting entries, and deleting an invoice. Calls that
 * take a filter object, DTO or list send it as a POST body. Single-ID reads and the invoice delete
 * put the Guid in the URL path. Each method awaits SingleHttpClient, logs the Result with the
 * compiler-supplied caller file, member and line plus its input, and returns the Result unchanged.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class CartaoCorporativoController(SingleHttpClient client, ILogger logger) : ControllerBase<CartaoCorporativoDTO>(client, logger), IController<CartaoCorporativoDTO>
    {
        public async Task<Result<List<FaturaCartaoCorporativoDTO>>> GetFaturas(FaturaCartaoCorporativoInfo info,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // In PostAsync the first type argument is the reply type and the second the body type.
            // Here a filter object is posted and a list of invoices comes back.
            Result<List<FaturaCartaoCorporativoDTO>> response = await _client.PostAsync<List<FaturaCartaoCorporativoDTO>, FaturaCartaoCorporativoInfo>(_path + "GetFaturas", info);
            this.LogResult(response, path, method, lineNumber, info);
            return response;
        }

        public async Task<Result<FaturaCartaoCorporativoDTO>> SaveFatura(FaturaCartaoCorporativoDTO faturaDTO,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The invoice is posted as the body, and the reply arrives as a separate
            // FaturaCartaoCorporativoDTO inside the Result.
            Result<FaturaCartaoCorporativoDTO> response = await _client.PostAsync<FaturaCartaoCorporativoDTO, FaturaCartaoCorporativoDTO>(_path + "SaveFatura", faturaDTO);
            this.LogResult(response, path, method, lineNumber, faturaDTO);
            return response;
        }

        public async Task<Result<SearchedInfo<ItemCartaoCorporativoDTO>>> SearchItens(SearchCartaoCorporativoInfo searchInfo,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Returns a SearchedInfo wrapper around the matching items rather than a bare list,
            // with the search filter logged as context.
            Result<SearchedInfo<ItemCartaoCorporativoDTO>> response = await _client.PostAsync<SearchedInfo<ItemCartaoCorporativoDTO>, SearchCartaoCorporativoInfo>(_path + "SearchItens", searchInfo);
            this.LogResult(response, path, method, lineNumber, searchInfo);
            return response;
        }

        public async Task<Result<List<ItemFaturaCartaoCorporativoDTO>>> GetLancamentos(Guid idFatura,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The invoice ID is a path segment, as in GetLancamentos/{idFatura}, not a query
            // parameter.
            Result<List<ItemFaturaCartaoCorporativoDTO>> response = await _client.GetAsync<List<ItemFaturaCartaoCorporativoDTO>>($"{_path}GetLancamentos/{idFatura}");
            this.LogResult(response, path, method, lineNumber, idFatura);
            return response;
        }

        public async Task<Result<List<ItemFaturaCartaoCorporativoDTO>>> GetSugestaoLancamentos(List<LancamentoCartaoCorporativoInfo> lancamentosInfo,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The whole list of entry inputs goes as one POST body and is also passed whole to
            // LogResult as context.
            Result<List<ItemFaturaCartaoCorporativoDTO>> response = await _client.PostAsync<List<ItemFaturaCartaoCorporativoDTO>, List<LancamentoCartaoCorporativoInfo>>(_path + "GetSugestaoLancamentos", lancamentosInfo);
            this.LogResult(response, path, method, lineNumber, lancamentosInfo);
            return response;
        }

        public async Task<Result<List<ItemTituloDTO>>> GetItemSugestaoLancamento(SugestaoLancamentoCartaoCorporativoInfo info,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Returns ItemTituloDTO items for one suggestion request, a different type from the
            // entries that GetSugestaoLancamentos returns.
            Result<List<ItemTituloDTO>> response = await _client.PostAsync<List<ItemTituloDTO>, SugestaoLancamentoCartaoCorporativoInfo>(_path + "GetItemSugestaoLancamento", info);
            this.LogResult(response, path, method, lineNumber, info);
            return response;
        }

        public async Task<Result<ItemFaturaCartaoCorporativoDTO>> SaveLancamento(ItemFaturaCartaoCorporativoDTO lancamento,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The entry is posted as the body, and the reply is read back as an entry DTO inside
            // the Result.
            Result<ItemFaturaCartaoCorporativoDTO> response = await _client.PostAsync<ItemFaturaCartaoCorporativoDTO, ItemFaturaCartaoCorporativoDTO>(_path + "SaveLancamento", lancamento);
            this.LogResult(response, path, method, lineNumber, lancamento);
            return response;
        }

        public async Task<Result<bool>> DeleteLancamento(ItemFaturaCartaoCorporativoDTO lancamento,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Deletion posts the full entry DTO instead of an ID. The reply has no body, so only
            // success or failure comes back as a bool Result.
            Result<bool> response = await _client.PostEmptyAsync<ItemFaturaCartaoCorporativoDTO>(_path + "DeleteLancamento", lancamento);
            this.LogResult(response, path, method, lineNumber, lancamento);
            return response;
        }

        public async Task<Result<bool>> DeleteFatura(Guid idFatura,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // Unlike DeleteLancamento, this sends an HTTP DELETE with the invoice ID in the path.
            Result<bool> response = await _client.DeleteEmptyAsync($"{_path}DeleteFatura/{idFatura}");
            this.LogResult(response, path, method, lineNumber, idFatura);
            return response;
        }
    }
}
