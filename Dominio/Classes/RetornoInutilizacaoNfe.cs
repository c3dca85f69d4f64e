using Dominio.Enumerations;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes
{
    /// <summary>
    /// Response to voiding a range of unused invoice numbers. The range runs from nFIni to nFFin
    /// inclusive within one series and one year.
    /// </summary>
    public class RetornoInutilizacaoNfe
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Ano de inutilização da numeração.
        /// </summary>
        public int? ano { get; set; }
        /// <summary>
        /// CNPJ do emitente.
        /// </summary>
        public string CNPJ { get; set; }
        /// <summary>
        /// Código do status da resposta do serviço de autorização.
        /// </summary>
        public int? cStat { get; set; }
        /// <summary>
        /// Código da UF emitente.
        /// </summary>
        public int? cUF { get; set; }
        /// <summary>
        /// Data e hora da geração da mensagem de retorno.
        /// </summary>
        public DateTime? dhRecbto { get; set; }
        /// <summary>
        /// Id da TAG a ser assinada, contendo a UF + CNPJ + mod + série + número da NF-e inicial e final. Informar apenas o 
        /// número se.
        /// </summary>
        public string IdStr { get; set; }
        /// <summary>
        /// Modelo da NF-e.
        /// </summary>
        public ModeloDocumentoFiscal? mod { get; set; }
        /// <summary>
        /// Número do Protocolo de Autorização de Inutilização.
        /// </summary> 
        public string nProt { get; set; }
        /// <summary>
        /// Número final da NF-e a ser Inutilizada.
        /// </summary>
        public int? nFFin { get; set; }
        /// <summary>
        /// Número inicial da NF-e a ser Inutilizada.
        /// </summary>
        public int? nFIni { get; set; }
        /// <summary>
        /// Série da NF-e a ser inutilizada.
        /// </summary>
        public int? serie { get; set; }
        /// <summary>
        /// Tipo do ambiente da NF-e inutilizada.
        /// </summary>
        public IdentificacaoAmbiente? tpAmb { get; set; }
        /// <summary>
        /// Versão do aplicativo do Web Service.
        /// </summary>
        public string verAplic { get; set; }
        /// <summary>
        /// Descrição literal do status da resposta do serviço de autorização.
        /// </summary>
        public string xMotivo { get; set; }
        /// <summary>
        /// Links the voiding to the movement that triggered it. The value is null when the range
        /// was voided on its own.
        /// </summary>
        public Guid? MovimentoId { get; set; }
    }
}
