/*
 * Client for the remote ItemEstoqueDTO endpoints: lookups by product id, searching and saving
 * stock movements, the Calcular* figures for an item, and cancelling a movement. Each route is
 * _path plus the method name. Single ids go in as a trailing path segment on a GET, while lists
 * and search objects are posted as the body. Every method logs through LogResult with the caller's
 * file, member and line, then returns the client's Result untouched. The methods share no state
 * besides the client, so they can be called in any order.
 */
using ApiClient;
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
    public class ItemEstoqueController(SingleHttpClient client, ILogger logger) : ControllerBase<ItemEstoqueDTO>(client, logger), IController<ItemEstoqueDTO>
    {
        /// <summary>
        /// The product id becomes the last path segment, giving _path + "GetByProduto/" + the Guid
        /// in its standard hyphenated text form.
        /// </summary>
        public async Task<Result<List<ItemEstoqueDTO>>> GetByProduto(Guid idProduto, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<List<ItemEstoqueDTO>> result = await _client.GetAsync<List<ItemEstoqueDTO>>($"{_path}{nameof(GetByProduto)}/{idProduto}");

            LogResult(result, path, method, lineNumber, idProduto);

            return result;
        }

        /// <summary>
        /// The ids travel in the POST body, so the route stays the same whatever the list length.
        /// Only the first id is logged, followed by " ...". For example, a list of three ids logs
        /// as "&lt;first id&gt; ...".
        /// </summary>
        public async Task<Result<List<ItemEstoqueDTO>>> GetByProdutos(List<Guid> idsProduto, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<List<ItemEstoqueDTO>> result = await _client.PostAsync<List<ItemEstoqueDTO>, List<Guid>>(_path + nameof(GetByProdutos), idsProduto);

            LogResult(result, path, method, lineNumber, $"{idsProduto.FirstOrDefault()} ...");

            return result;
        }

        /// <summary>
        /// Returns a SearchedInfo wrapper of MovimentoEstoqueDTO for the posted search criteria.
        /// </summary>
        public async Task<Result<SearchedInfo<MovimentoEstoqueDTO>>> GetMovimentosItem(SearchMovimentoEstoqueInfo searchInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<SearchedInfo<MovimentoEstoqueDTO>> result = await _client.PostAsync<SearchedInfo<MovimentoEstoqueDTO>, SearchMovimentoEstoqueInfo>(_path + nameof(GetMovimentosItem), searchInfo);

            LogResult(result, path, method, lineNumber, searchInfo);

            return result;
        }

        /// <summary>
        /// Uses PostEmptyAsync, so no response body is read and the Result&lt;bool&gt; is the only
        /// outcome. The whole list is logged.
        /// </summary>
        public async Task<Result<bool>> SaveMovimentosEstoque(List<MovimentoEstoqueDTO> movimentosEstoque, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.PostEmptyAsync<List<MovimentoEstoqueDTO>>(_path + nameof(SaveMovimentosEstoque), movimentosEstoque);

            LogResult(result, path, method, lineNumber, movimentosEstoque);

            return result;
        }

        /// <summary>
        /// Returns one decimal computed remotely for the item. CalcularEstoqueMaximo and
        /// CalcularEstoqueMinimo below use the same GET shape, with the id as the final segment.
        /// </summary>
        public async Task<Result<decimal>> CalcularPrecoCusto(Guid idItemEstoque, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<decimal> result = await _client.GetAsync<decimal>($"{_path}{nameof(CalcularPrecoCusto)}/{idItemEstoque}");

            LogResult(result, path, method, lineNumber, idItemEstoque);

            return result;
        }

        public async Task<Result<decimal>> CalcularEstoqueMaximo(Guid idItemEstoque, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<decimal> result = await _client.GetAsync<decimal>($"{_path}{nameof(CalcularEstoqueMaximo)}/{idItemEstoque}");

            LogResult(result, path, method, lineNumber, idItemEstoque);

            return result;
        }

        public async Task<Result<decimal>> CalcularEstoqueMinimo(Guid idItemEstoque, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<decimal> result = await _client.GetAsync<decimal>($"{_path}{nameof(CalcularEstoqueMinimo)}/{idItemEstoque}");

            LogResult(result, path, method, lineNumber, idItemEstoque);

            return result;
        }

        /// <summary>
        /// Cancellation is sent as a GET with the id in the path; GetEmptyAsync reads no body and
        /// yields only a Result&lt;bool&gt;.
        /// </summary>
        public async Task<Result<bool>> CancelarMovimentoEstoque(Guid idMovimentoEstoque, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<bool> result = await _client.GetEmptyAsync($"{_path}{nameof(CancelarMovimentoEstoque)}/{idMovimentoEstoque}");

            LogResult(result, path, method, lineNumber, idMovimentoEstoque);

            return result;
        }

        /// <summary>
        /// Unlike GetByProdutos, this method logs the full id list rather than just the first
        /// entry.
        /// </summary>
        public async Task<Result<List<CalculoPrecoCustoVendaDTO>>> CalculoPrecoCustoVenda(List<Guid> idsItem, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            Result<List<CalculoPrecoCustoVendaDTO>> result = await _client.PostAsync<List<CalculoPrecoCustoVendaDTO>, List<Guid>>(_path + nameof(CalculoPrecoCustoVenda), idsItem);

            LogResult(result, path, method, lineNumber, idsItem);

            return result;
        }
    }
}
