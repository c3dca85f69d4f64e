/*
 * Financial entry search built on SearchInfo. It filters by entry type, operation, wallet and
 * account (by id or by name), entry type record, a date range or a list of dates, origin and
 * flags. A null field means that filter is unset.
 */
using System;
using System.Collections.Generic;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchLancamentoFinanceiroInfo : SearchInfo
	{
		public TipoLancamento? TipoLancamento { get; set; }

		public OperacaoFinanceiraCom? OperacaoFinanceiraCom { get; set; }

		public Guid? IdCarteira { get; set; }

		public Guid? IdConta { get; set; }

		public Guid? IdTipoLancamentoFinanceiro { get; set; }

		public DateTime? DataLancamentoInicio { get; set; }

		public DateTime? DataLancamentoFinal { get; set; }

		public bool? Cancelados { get; set; }

		public bool? OcultarDeTitulo { get; set; }

		public OrigemLancamentoFinanceiro? Origem { get; set; }

		/// <summary>
		/// ValorMinimo and ValorMaximo form an optional amount range, and either one may be left
		/// null.
		/// </summary>
		public decimal? ValorMinimo { get; set; }

		public decimal? ValorMaximo { get; set; }

		public string Carteira { get; set; }

		public string Conta { get; set; }

		public List<DateTime> Datas { get; set; }
	}
}
