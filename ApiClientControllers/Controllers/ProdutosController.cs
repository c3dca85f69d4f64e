/*
 * Client for ProdutoDTO endpoints that extends ControllerBase with group listing,
 * SearchForConfiguracaoFiscal, FornecedorProduto links and FatorConversao saves. Plain lookups use
 * GET. Searches and saves POST their info object as the body and read a typed response. Removing a
 * FornecedorProduto link uses DELETE with the id in the path. Every method logs its Result through
 * LogResult with the compiler-supplied caller file, member and line, then returns it unchanged.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class ProdutosController : ControllerBase<ProdutoDTO>, IController<ProdutoDTO>
    {
        public ProdutosController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<List<string>>> GetGrupos([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.GetAsync<List<string>>(_path + "GetGrupos");
            // Only the first group name plus an ellipsis is logged, not the whole list. If Value
            // is null or the list is empty, the logged text is just the ellipsis.
            LogResult(r, path, method, lineNumber, $"{r.Value?.FirstOrDefault()}...");
            return r;
        }

        public async Task<Result<SearchedInfo<ProdutoDTO>>> SearchForConfiguracaoFiscal(SearchProdutoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The search criteria travel as the POST body, and the response is read as
            // SearchedInfo<ProdutoDTO>.
            var r = await _client.PostAsync<SearchedInfo<ProdutoDTO>, SearchProdutoInfo>(_path + "SearchForConfiguracaoFiscal", info);
            LogResult(r, path, method, lineNumber, info);
            return r;
        }

        public async Task<Result<FornecedorProdutoDTO>> GetFornecedorProduto(FornecedorProdutoInfo info, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // This is a read that still uses POST: the whole FornecedorProdutoInfo is sent as the
            // body to identify the link.
            var r = await _client.PostAsync<FornecedorProdutoDTO, FornecedorProdutoInfo>(_path + "GetFornecedorProduto", info);
            LogResult(r, path, method, lineNumber, info);
            return r;
        }

        public async Task<Result<FornecedorProdutoDTO>> AddFornecedorProduto(FornecedorProdutoInfo fornecedorProdutoInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Same payload and response types as GetFornecedorProduto, but it targets the
            // AddFornecedorProduto route.
            var r = await _client.PostAsync<FornecedorProdutoDTO, FornecedorProdutoInfo>(_path + "AddFornecedorProduto", fornecedorProdutoInfo);
            LogResult(r, path, method, lineNumber, fornecedorProdutoInfo);
            return r;
        }

        public async Task<Result<FatorConversaoDTO>> SaveFatorConversao(FatorConversaoDTO fatorConversao, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The DTO is both the request body and the response type, so the caller gets back the
            // object the server returns for the save.
            var r = await _client.PostAsync<FatorConversaoDTO, FatorConversaoDTO>(_path + "SaveFatorConversao",fatorConversao);
            LogResult(r, path, method, lineNumber, fatorConversao);
            return r;
        }

        public async Task<Result<bool>> DeleteFornecedorProduto(Guid id, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // The id is a path segment, not a query parameter, and DeleteEmptyAsync yields only a
            // Result<bool>.
            var r = await _client.DeleteEmptyAsync($"{_path}DeleteFornecedorProduto/{id}");
            LogResult(r, path, method, lineNumber, id);
            return r;
        }
    }
}
