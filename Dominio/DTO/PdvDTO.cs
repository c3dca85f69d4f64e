/*
 * Describes a point of sale with its configuration, wallet and fiscal series.
 */
using System;

namespace Dominio.DTO
{
    public class PdvDTO : EntityDTO
    {
        public string? Descricao { get; set; }
        public ConfiguracaoPdvDTO? ConfiguracaoPdv { get; set; }
        public CarteiraDTO? Carteira { get; set; }
        public SerieDocumentoFiscalDTO? SerieDocumentoFiscal { get; set; }
        public bool ControlaCaixa { get; set; }
        public string? Identifier { get; set; }
        /// <summary>
        /// Text before the first '/' of Identifier, e.g. "CX01/abc" gives "CX01"; with no slash the
        /// whole text is returned, and null gives "".
        /// </summary>
        public string? Estacao
        {
            get
            {
                return Identifier?.Split('/')[0] ?? "";
            }
        }

        /// <summary>
        /// A null configuration leaves a trailing " - ".
        /// </summary>
        public override string? ToStr
        {
            get
            {
                return Descricao + " - " + ConfiguracaoPdv?.Descricao;
            }
        }
    }
}
