/*
 * Person search with no extra fields of its own.
 */
namespace Dominio.Info
{
	public class SearchSocioInfo : SearchPessoaInfo
	{
	}
}
