/*
 * Configures a point of sale: which operations are enabled, the NaturezaOperacaoDTO and
 * NaturezaServicoDTO used for each, what must be identified during a sale, and printing choices.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class ConfiguracaoPdvDTO : EntityDTO
{
    public string Descricao { get; set; }
    public TipoVendaPdv TipoVenda { get; set; }
    /// <summary>
    /// Venda, Orcamento, Devolucao and NfeNfce each have a matching NaturezaOperacao; only
    /// Devolucao lacks a NaturezaServico counterpart.
    /// </summary>
    public bool Venda { get; set; }
    public bool Orcamento { get; set; }
    public bool Devolucao { get; set; }
    public bool NfeNfce { get; set; }
    public NaturezaOperacaoDTO NaturezaVenda { get; set; }
    public NaturezaOperacaoDTO NaturezaNfeNfce { get; set; }
    public NaturezaOperacaoDTO NaturezaOrcamento { get; set; }
    public NaturezaOperacaoDTO NaturezaDevolucao { get; set; }
    public NaturezaServicoDTO NaturezaServicoVenda { get; set; }
    public NaturezaServicoDTO NaturezaServicoNfeNfce { get; set; }
    public NaturezaServicoDTO NaturezaServicoOrcamento { get; set; }
    public bool ObrigarInformarConsumidor { get; set; }
    public bool ObrigarInformarVendedor { get; set; }
    public bool SolicitarUsuarioVenda { get; set; }
    public bool FuncionarioUsuario { get; set; }
    public bool PagamentosRecebimentos { get; set; }
    public bool FiadoConsumidorNaoIdentificado { get; set; }
    public bool AlterarValorUnitario { get; set; }
    public bool CpfNota { get; set; }
    public bool ImprimirDuasViasPagamentoRecebimento { get; set; }
    public bool ImprimirDuasViasCupom { get; set; }
    /// <summary>
    /// NaoImprimirCupom and PerguntarImprimirCupom are separate booleans, and nothing here stops
    /// both from being true.
    /// </summary>
    public bool NaoImprimirCupom { get; set; }
    public bool PerguntarImprimirCupom { get; set; }
    public bool ImprimirRelatorioProdutoCaixa { get; set; }

    public override string ToStr =>
        $"{Codigo} - {Descricao}";
}
