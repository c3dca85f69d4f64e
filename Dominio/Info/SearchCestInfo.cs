/*
 * A SearchInfo filter narrowed by an optional NCM id.
 */
using System;

namespace Dominio.Info
{
	public class SearchCestInfo : SearchInfo
	{
		public Guid? NcmId { get; set; }
	}
}
