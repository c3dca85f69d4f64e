/*
 * Holds the per-company settings of an operation kind as plain settable properties with no
 * behavior. It carries flags for fiscal treatment, payment, cost-price calculation, automatic
 * billing, stock movement, returns, quotes and own use, plus an emitter/recipient entity type and
 * a reference to a NaturezaTitulo.
 */
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes;

public class NaturezaOperacao : EntityEmpresa<NaturezaOperacao>, IEntityPadrao
{
    public string Descricao { get; set; }
    public string DescricaoPdv { get; set; }
    public bool OperacaoFiscal { get; set; }
    public NaturezaMovimento NaturezaMovimento { get; set; }
    public bool Pagamento { get; set; }
    public bool CalculaPrecoCustoVenda { get; set; }
    public bool FaturamentoAutomatico { get; set; }
    public bool MovimentaEstoque { get; set; }
    public bool Devolucao { get; set; }
    public bool Orcamento { get; set; }
    public bool UsoConsumo { get; set; }
    /// <summary>
    /// These nullable enums let an operation leave the document model, buyer-presence indicator and
    /// NF-e purpose unset.
    /// </summary>
    public ModeloDocumentoFiscal? ModeloDocumentoFiscal { get; set; }
    public IndicadorPresencaComprador? IndicadorPresencaComprador { get; set; }
    public FinalidadeEmissaoNfe? FinalidadeEmissaoNfe { get; set; }
    public TipoEntidade EmitenteDestinatario { get; set; }
    public NaturezaTitulo NaturezaTitulo { get; set; }
    public bool EmpresaEmitente { get; set; }
    public bool Padrao { get; set; }
}
