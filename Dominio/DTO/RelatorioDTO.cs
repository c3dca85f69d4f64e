/*
 * Describes a report template, with its HTML and output-format flags.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class RelatorioDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public EntidadeRelatorio? Entidade { get; set; }
        public TipoRelatorio? Tipo { get; set; }
        public string Html { get; set; }
        public bool Pdf { get; set; }
        public bool Csv { get; set; }
        public bool Xml { get; set; }
        public bool Zip { get; set; }
        public List<NaturezaRelatorioDTO> NaturezasRelatorio { get; set; }

        /// <summary>
        /// Picks one format in the order Xml, Csv, Zip. With Csv and Zip both set the result is
        /// Csv, and Pdf is the fallback whether or not its flag is set.
        /// </summary>
        public FormatoRelatorio GetFormatoRelatorioEntidade()
        {
            if (Xml) return FormatoRelatorio.Xml;
            if (Csv) return FormatoRelatorio.Csv;
            if (Zip) return FormatoRelatorio.Zip;

            return FormatoRelatorio.Pdf;
        }
    }
}
