/*
 * Links one payment method id to a list of payment type ids.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Info
{
	public class FormaPagamentoTipoPagamentoInfo
	{
		public Guid IdFormaPagamento { get; set; }

		public List<Guid> IdsTipoPagamento { get; set; }
	}
}
