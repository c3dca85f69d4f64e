/*
 * A per-company product catalog entry with descriptive texts, several code strings, a margin, a
 * group and a base price. It also holds tax classification data (NCM, CEST, origin, ANP code, IPI
 * framing, fiscal configuration), conversion factors, a kitchen-print flag and complement options.
 */
using System.Collections.Generic;
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Produto : EntityEmpresa<Produto>
{
    public string Descricao { get; set; }
    public string DescricaoDetalhada { get; set; }
    public string Referencia { get; set; }
    public string CodigoBarras { get; set; }
    public string CodigoGTIN { get; set; }
    public string CodigoBalanca { get; set; }
    /// <summary>
    /// MargemLucro and PrecoBase are stored independently, and no sale price is derived from them
    /// here.
    /// </summary>
    public decimal MargemLucro { get; set; }
    public string Grupo { get; set; }
    public decimal PrecoBase { get; set; }
    public TipoProduto TipoProduto { get; set; }
    public UnidadeMedida? UnidadeMedida { get; set; }
    public Ncm Ncm { get; set; }
    public Cest Cest { get; set; }
    public OrigemMercadoria OrigemMercadoria { get; set; }
    public CodigoANP CodigoANP { get; set; }
    public EnquadramentoIPI? EnquadramentoIPI { get; set; }
    public ConfiguracaoFiscalProduto ConfiguracaoFiscal { get; set; }
    public ICollection<FatorConversao> FatoresConversao { get; set; }
    public bool ImprimeCozinha { get; set; }
    public ICollection<ComplementoProduto> ComplementoProduto { get; set; }
}
