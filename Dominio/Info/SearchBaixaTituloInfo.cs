/*
 * Extends the shared SearchInfo paging criteria with settlement and registration date ranges,
 * title and settlement types, several optional ids and a cancelled flag. A null field means that
 * filter is unset.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchBaixaTituloInfo : SearchInfo
	{
		public DateTime? DataBaixaInicio { get; set; }

		public DateTime? DataBaixaFinal { get; set; }

		public DateTime? DataCadastroInicio { get; set; }

		public DateTime? DataCadastroFinal { get; set; }

		public TipoTitulo? TipoTitulo { get; set; }

		public TipoBaixa? TipoBaixa { get; set; }

		public Guid? IdNaturezaTitulo { get; set; }

		public Guid? IdEmitente { get; set; }

		public Guid? IdDestinatario { get; set; }

		public Guid? IdCarteria { get; set; }

		public Guid? IdConta { get; set; }

		public Guid? IdPessoa { get; set; }

		/// <summary>
		/// This is a plain bool, so it defaults to false instead of being unset.
		/// </summary>
		public bool Canceladas { get; set; }
	}
}
