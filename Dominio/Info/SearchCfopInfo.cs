/*
 * A SearchInfo filter with an optional movement nature.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchCfopInfo : SearchInfo
	{
		public NaturezaMovimento? NaturezaMovimento { get; set; }
	}
}
