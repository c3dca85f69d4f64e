/*
 * Describes one corporate card entry: a decimal amount, an optional date and due date, an optional
 * card item id and a description.
 */
using System;

namespace Dominio.Info
{
	public class LancamentoCartaoCorporativoInfo
	{
		public decimal Valor { get; set; }

		public DateTime? Data { get; set; }

		public DateTime? Vencimento { get; set; }

		public Guid? ItemCartaoId { get; set; }

		public string Descricao { get; set; }
	}
}
