/*
 * Filter input made of an optional company id and an optional title type.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class GetFullTipoPagamentoInfo
	{
		public Guid? IdEmpresa { get; set; }

		public TipoTitulo? TipoTitulo { get; set; }
	}
}
