/*
 * Carries only a movement id, for use as report input.
 */
using System;

namespace Dominio.Info
{
	public class MovimentoReportInfo
	{
		public Guid IdMovimento { get; set; }
	}
}
