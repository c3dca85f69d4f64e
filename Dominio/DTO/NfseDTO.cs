/*
 * Holds one service invoice with its RPS, its lot send return and its lot query return, and
 * derives status flags from the query return. Each enum-valued tax field has a string twin that
 * converts through enum descriptions, so a form can bind text while the enum is what gets stored.
 * Setting a twin raises change notification under the twin's name. Setting ResponsavelRetencaoStr
 * also resets IntermediarioNfse.
 */
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Dominio.Extensions;

namespace Dominio.DTO
{
    public class NfseDTO : EntityDTO
    {
        public Guid? ServicoId { get; set; }
        public string Numero { get; set; }
        public string CodigoVerificacao { get; set; }
        public decimal Aliquota { get; set; }
        public CnaeDTO Cnae { get; set; }
        public RpsDTO Rps { get; set; }
        public bool Cancelada { get; set; }
        public AtividadeMunicipioDTO AtividadeMunicipio { get; set; }
        public RetornoEnvioLoteRpsDTO RetornoEnvioLoteRps { get; set; }
        public RetornoConsultaLoteRpsDTO RetornoConsultaLoteRps { get; set; }

        /// <summary>
        /// True only when a query return exists and reports ProcessadoComSucesso; a missing return
        /// or a null situation yields false. Both JSON serializers ignore it, so it is never
        /// written out.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool Autorizada => RetornoConsultaLoteRps != null && RetornoConsultaLoteRps.SituacaoLoteRps == SituacaoLoteRps.ProcessadoComSucesso;

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool AutorizadaOuProcessamento => Autorizada || EmProcessamento;

        /// <summary>
        /// Same test as Autorizada but for NaoProcessado, so the two flags are never both true; any
        /// other situation makes both false.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool EmProcessamento => RetornoConsultaLoteRps != null && RetornoConsultaLoteRps.SituacaoLoteRps == SituacaoLoteRps.NaoProcessado;

        public ExigibilidadeIss? ExigibilidadeIss { get; set; }
        public string ExigibilidadeIssStr
        {
            get
            {
                // A null enum gives null text rather than an empty string.
                return ExigibilidadeIss?.GetDescriptionEnum();
            }
            set
            {
                ExigibilidadeIss = value.GetEnumDescription<ExigibilidadeIss>();
                RaisePropertyChanged(nameof(ExigibilidadeIssStr));
            }
        }

        public IssRetido? IssRetido { get; set; }

        public string IssRetidoStr
        {
            get
            {
                return IssRetido?.GetDescriptionEnum();
            }
            set
            {
                IssRetido = value.GetEnumDescription<IssRetido>();
                RaisePropertyChanged(nameof(IssRetidoStr));
            }
        }
        public ResponsavelRetencao? ResponsavelRetencao { get; set; }

        public string ResponsavelRetencaoStr
        {
            get
            {
                return ResponsavelRetencao?.GetDescriptionEnum();
            }
            set
            {
                // Blank text clears the enum instead of being converted. Tomador drops the
                // intermediary; any other value, including null, puts in a fresh empty
                // IntermediarioNfseDTO, so each set discards any intermediary data entered before.
                ResponsavelRetencao = string.IsNullOrWhiteSpace(value) ? null : value.GetEnumDescription<ResponsavelRetencao>();

                if (ResponsavelRetencao == Enumerations.ResponsavelRetencao.Tomador)
                {
                    IntermediarioNfse = null;
                }
                else
                {
                    IntermediarioNfse = new IntermediarioNfseDTO();
                }
                
                RaisePropertyChanged(nameof(ResponsavelRetencaoStr));
            }
        }

        private IntermediarioNfseDTO intermediarioNfse;
        public IntermediarioNfseDTO IntermediarioNfse
        {
            get
            {
                return intermediarioNfse;
            } 
            set
            {
                intermediarioNfse = value;
                RaisePropertyChanged(nameof(IntermediarioNfse));
            }
        }
    }
}
