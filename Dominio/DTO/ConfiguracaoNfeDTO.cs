/*
 * Holds NF-e and NFC-e issuing settings: version, environment, print formats, sync modes, QR code
 * version, CSC and token id, an amount limit, automatic e-mail with its settings and template, and
 * a list of authorized persons.
 */
using System.Collections.Generic;
using Dominio.DTO;
using Dominio.Enumerations;

namespace Dominio.DTO;

public class ConfiguracaoNfeDTO : EntityDTO
{
    public ConfiguracaoNfeDTO()
    {
        VersaoNfe = VersaoNfe.V400;
        IdentificacaoAmbiente = IdentificacaoAmbiente.Producao;
        FormatoImpressaoDanfe = FormatoImpressaoDanfe.SemGeracao;
        FormatoImpressaoNfce = FormatoImpressaoDanfe.NFCe;
        ProcessoEmissaoNfe = ProcessoEmissaoNfe.AplicativoContribuinte;
        IndicadorSincronizacaoNfe = IndicadorSincronizacao.Sincrono;
        IndicadorSincronizacaoNfce = IndicadorSincronizacao.Sincrono;
        CIdToken = "000001";
    }

    public VersaoNfe VersaoNfe { get; set; }
    public IdentificacaoAmbiente IdentificacaoAmbiente { get; set; }
    public FormatoImpressaoDanfe FormatoImpressaoDanfe { get; set; }
    public FormatoImpressaoDanfe FormatoImpressaoNfce { get; set; }
    public ProcessoEmissaoNfe ProcessoEmissaoNfe { get; set; }
    public IndicadorSincronizacao IndicadorSincronizacaoNfe { get; set; }
    public IndicadorSincronizacao IndicadorSincronizacaoNfce { get; set; }
    public VersaoQrCode VersaoQrCode { get; set; }
    public string CSC { get; set; }
    public string CIdToken { get; set; }
    public decimal ValorMaximoNaoIdentificado { get; set; }
    public bool EmailAutomatico { get; set; }
    public ConfiguracaoEmailDTO ConfiguracaoEmail { get; set; }
    public TemplateEmailDTO TemplateEmail { get; set; }
    public List<PessoaDTO> Autorizados { get; set; }
}
