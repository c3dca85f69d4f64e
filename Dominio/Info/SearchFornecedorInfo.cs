/*
 * Person search with no extra fields, so the status starts as Ativo.
 */
namespace Dominio.Info
{
	public class SearchFornecedorInfo : SearchPessoaInfo
	{
	}
}
