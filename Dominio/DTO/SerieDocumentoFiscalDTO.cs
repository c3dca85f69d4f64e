/*
 * A fiscal document series with its last used number; both JSON serializers skip Descricao.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class SerieDocumentoFiscalDTO : EntityDTO
    {
        public int Serie { get; set; }
        public int UltimoNumero { get; set; }
        /// <summary>
        /// Pads to three digits, e.g. 1 gives "001", while 1234 stays "1234".
        /// </summary>
        public override string? ToStr
        {
            get
            {
                return Serie.ToString("D3");
            }
        }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string Descricao { get; set; }
    }
}
