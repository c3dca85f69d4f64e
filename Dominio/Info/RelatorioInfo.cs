/*
 * Describes a report request with an optional entity, type and format, the report text, ids,
 * search criteria as a string, a file name and the preview and default flags.
 */
using System;
using System.IO;
using System.Text.Json.Serialization;
using Dominio.DTO;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class RelatorioInfo
	{
		public EntidadeRelatorio? Entidade { get; set; }

		public TipoRelatorio? Tipo { get; set; }

		public string Relatorio { get; set; }

		public Guid IdRelatorio { get; set; }

		public string SearchInfo { get; set; }

        /// <summary>
        /// Both System.Text.Json and Newtonsoft skip this property, so the typed criteria never
        /// appear in JSON. Only the string SearchInfo above is serialized.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public ISearchInfo ISearchInfo { get; set; }

        public EntityIdDTO Entity { get; set; }

		public FormatoRelatorio? FormatoRelatorio { get; set; }

		public string FileName { get; set; }

        /// <summary>
        /// Both JSON serializers skip this in-memory file content and the EmptyReport flag below,
        /// so they exist only on the live object.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public MemoryStream FileCache { get; set; }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool EmptyReport { get; set; }

        public bool Preview { get; set; }

		public bool? Padrao { get; set; }
	}
}
