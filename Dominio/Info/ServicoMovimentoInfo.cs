/*
 * Links one service id with one movement id.
 */
using System;

namespace Dominio.Info
{
	public class ServicoMovimentoInfo
	{
		public Guid IdServico { get; set; }

		public Guid IdMovimento { get; set; }
	}
}
