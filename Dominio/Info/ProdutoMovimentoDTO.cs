/*
 * Pairs a product DTO with a stock item DTO.
 */
using Dominio.DTO;

namespace Dominio.Info
{
    public class ProdutoMovimentoDTO
	{
		public ProdutoDTO Produto { get; set; }

		public ItemEstoqueDTO ItemEstoque { get; set; }
	}
}
