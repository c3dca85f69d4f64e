/*
 * Groups a product's fiscal setup: a CFOP for entry, exit and each kind of return, each with an
 * interstate variant, plus ICMS, PIS/COFINS and IPI taxation.
 */
namespace Dominio.DTO;

public class ConfiguracaoFiscalProdutoDTO : EntityDTO
{
    public string Descricao { get; set; }
    public CfopDTO CfopEntrada { get; set; }
    public CfopDTO CfopEntradaInterestadual { get; set; }
    public CfopDTO CfopSaida { get; set; }
    public CfopDTO CfopSaidaInterestadual { get; set; }
    public CfopDTO CfopDevolucaoCompra { get; set; }
    public CfopDTO CfopDevolucaoCompraInterestadual { get; set; }
    public CfopDTO CfopDevolucaoVenda { get; set; }
    public CfopDTO CfopDevolucaoVendaInterestadual { get; set; }
    public TributacaoICMSDTO TributacaoICMS { get; set; }
    public TributacaoPISCOFINSDTO TributacaoPISCOFINS { get; set; }
    public TributacaoIPIDTO TributacaoIPI { get; set; }

    /// <summary>
    /// A Filler entry displays as empty text; any other shows Codigo, a dash and Descricao.
    /// </summary>
    public override string ToStr => !Filler ? $"{Codigo} - {Descricao}" : string.Empty;
}
