/*
 * Per-company NF-e and NFC-e settings: version, environment, print formats, emission process, a
 * sync indicator per document kind, QR code version and the CSC and CIdToken pair, plus automatic
 * e-mail through a chosen account and template.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class ConfiguracaoNfe : SingleEmpresaEntity
    {
        public VersaoNfe VersaoNfe { get; set; }
        public IdentificacaoAmbiente IdentificacaoAmbiente { get; set; }
        public FormatoImpressaoDanfe FormatoImpressaoDanfe { get; set; }
        /// <summary>
        /// Reuses the FormatoImpressaoDanfe enum for the NFC-e print format.
        /// </summary>
        public FormatoImpressaoDanfe FormatoImpressaoNfce { get; set; }
        public ProcessoEmissaoNfe ProcessoEmissaoNfe { get; set; }
        public IndicadorSincronizacao IndicadorSincronizacaoNfe { get; set; }
        public IndicadorSincronizacao IndicadorSincronizacaoNfce { get; set; }
        public VersaoQrCode VersaoQrCode { get; set; }

        public string CSC { get; set; }
        public string CIdToken { get; set; }

        public decimal ValorMaximoNaoIdentificado { get; set; }
        public bool EmailAutomatico { get; set; }

        public ConfiguracaoEmail ConfiguracaoEmail { get; set; }
        public TemplateEmail TemplateEmail { get; set; }

        /// <summary>
        /// People linked through ConfiguracaoNfePessoa, a join entity keyed by both Guids.
        /// </summary>
        public ICollection<ConfiguracaoNfePessoa> AutorizadosNfe { get; set; }
    }
}
