/*
 * Per-company NFS-e settings: environment, provider and version, the provider links, a default
 * rate, batch and RPS counters, login, ISS and tax regime choices, and the entry type for ISS,
 * plus three join collections for CNAEs, municipal activities and clients with retention.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class ConfiguracaoNfse : SingleEmpresaEntity
    {
        public IdentificacaoAmbiente IdentificacaoAmbiente { get; set; }
        public ProvedorNfse ProvedorNfse { get; set; }
        public VersaoNfse VersaoNfse { get; set; }

        public string Link { get; set; }
        public string LinkImprimirNfse { get; set; }
        public decimal Aliquota { get; set; }
        /// <summary>
        /// UltimoLote and UltimoRps keep the last used numbers on the configuration itself,
        /// alongside the RPS series and batch size.
        /// </summary>
        public int UltimoLote { get; set; }
        public int SerieRps { get; set; }
        public int UltimoRps { get; set; }
        public int QuantidadeLote { get; set; }
        public string User { get; set; }
        public string Password { get; set; }

        public ExigibilidadeIss ExigibilidadeIss { get; set; }
        public IncentivoFiscal IncentivoFiscal { get; set; }
        public OptanteSimplesNacional OptanteSimplesNacional { get; set; }
        public RegimeEspecialTributacao RegimeEspecialTributacao { get; set; }

        /// <summary>
        /// The entry type under which ISS amounts are classified.
        /// </summary>
        public TipoLancamentoFinanceiro TipoLancamentoIss { get; set; }

        /// <summary>
        /// CNAE and municipal activity links each carry a Padrao flag; client links carry a
        /// retention choice.
        /// </summary>
        public ICollection<ConfiguracaoNfseCnae> ConfiguracaoCnaes { get; set; }
        public ICollection<ConfiguracaoNfseAtividadeMunicipio> ConfiguracaoAtividadesMunicipio { get; set; }
        public ICollection<ClienteRetencaoIssNfse> ClientesRetencao { get; set; }
    }
}
