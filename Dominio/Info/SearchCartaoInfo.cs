/*
 * Adds nothing to SearchInfo, so the status starts as Ativo.
 */
namespace Dominio.Info
{
	public class SearchCartaoInfo : SearchInfo
	{
	}
}
