/*
 * Adds a Servico flag to SearchInfo, which is false by default.
 */
namespace Dominio.Info
{
	public class SearchConfiguracaoPdvInfo : SearchInfo
	{
		public bool Servico { get; set; }
	}
}
