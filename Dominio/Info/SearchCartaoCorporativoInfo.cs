/*
 * Adds an optional person id, a cancelled flag and a card description to SearchInfo.
 */
using System;

namespace Dominio.Info
{
	public class SearchCartaoCorporativoInfo : SearchInfo
	{
		public Guid? IdPessoa { get; set; }

		public bool? Cancelados { get; set; }

		public string DescricaoCartao { get; set; }
	}
}
