/*
 * NF-e record: number, access key, emission modes, contingency and cancellation data, protocol and
 * QR code data, and the numeric Status with its message xMotivo. Autorizada, EmProcessamento,
 * AutorizadaOuProcessamento and Info are computed from Status, are excluded from JSON, and are
 * read by MovimentoDTO.CanEnviar.
 */
using Dominio.Enumerations;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class NfeDTO : EntityIdDTO
    {
        public int Numero { get; set; }
        public string Chave { get; set; }
        public DateTime? DataContingencia { get; set; }
        public string JustificativaContingencia { get; set; }
        public IdentificadorLocalDestinoOperacao? IdentificadorLocalDestinoOperacao { get; set; }
        public VersaoNfe VersaoNfe { get; set; }
        public IndicadorPagamento? IndicadorPagamento { get; set; }
        public FinalidadeEmissaoNfe FinalidadeEmissaoNfe { get; set; }
        public IdentificacaoAmbiente IdentificacaoAmbiente { get; set; }
        public TipoEmissaoNfe TipoEmissaoNfe { get; set; }
        public IndicadorPresencaComprador? IndicadorPresencaComprador { get; set; }
        public ProcessoEmissaoNfe ProcessoEmissaoNfe { get; set; }
        public FormatoImpressaoDanfe FormatoImpressaoDanfe { get; set; }
        public OperacaoConsumidor? OperacaoConsumidor { get; set; }
        public CodigoRegimeTributario RegimeTributario { get; set; }
        public ModeloDocumentoFiscal ModeloDocumento { get; set; }
        public string NumeroProtocolo { get; set; }
        public string NumeroRecebimento { get; set; }
        public string QrCode { get; set; }
        public string LinkConsulta { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public string JustificativaCancelamento { get; set; }
        public string CodigoBarrasAdicional { get; set; }
        /// <summary>
        /// The only input for Autorizada, EmProcessamento and Info. Zero is treated as having no
        /// status for display.
        /// </summary>
        public int Status { get; set; }
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool Autorizada { get { return this.Status == 100; } }
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool AutorizadaOuProcessamento { get { return Autorizada || EmProcessamento; } }
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool EmProcessamento { get { return Status == 105; } }
        public string VersaoAplicacao { get; set; }
        public DateTime? DataRecebimento { get; set; }
        public string DigestValue { get; set; }
        public int SequenciaEvento { get; set; }
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string Info { get { return Status != 0 ? $"{Status} - {xMotivo}" : null; } }
        public string xMotivo { get; set; }

        /// <summary>
        /// Shows the access key, or an empty string when Chave is null.
        /// </summary>
        public string ToStr
        {
            get
            {
                return Chave ?? "";
            }
        }
    }

}
