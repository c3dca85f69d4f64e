/*
 * Holds NFS-e settings: environment, provider and version, links, ISS rate, lot and RPS counters,
 * credentials, ISS posting type, tax regime options, and lists of CNAEs, municipal activities and
 * clients with ISS retention.
 */
using System.Collections.Generic;
using Dominio.Enumerations;

namespace Dominio.DTO;

public class ConfiguracaoNfseDTO : EntityDTO
{
    public IdentificacaoAmbiente IdentificacaoAmbiente { get; set; }
    public ProvedorNfse ProvedorNfse { get; set; }
    public VersaoNfse VersaoNfse { get; set; }
    public string Link { get; set; }
    public string LinkImprimirNfse { get; set; }
    public decimal Aliquota { get; set; }
    public int UltimoLote { get; set; }
    public int SerieRps { get; set; }
    public int UltimoRps { get; set; }
    public int QuantidadeLote { get; set; }
    public string User { get; set; }
    public string Password { get; set; }
    public TipoLancamentoFinanceiroDTO TipoLancamentoIss { get; set; }
    public ExigibilidadeIss ExigibilidadeIss { get; set; }
    public IncentivoFiscal IncentivoFiscal { get; set; }
    public OptanteSimplesNacional OptanteSimplesNacional { get; set; }
    public RegimeEspecialTributacao RegimeEspecialTributacao { get; set; }
    /// <summary>
    /// CnaeDTO and AtividadeMunicipioDTO items raise PadraoChanged when marked default, so a holder
    /// of these lists can react before the flag is set.
    /// </summary>
    public List<CnaeDTO> Cnaes { get; set; }
    public List<AtividadeMunicipioDTO> AtividadesMunicipio { get; set; }
    public List<ClienteRetencaoIssNfseDTO> ClientesRetencao { get; set; }
}
