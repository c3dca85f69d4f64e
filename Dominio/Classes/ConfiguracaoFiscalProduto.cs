/*
 * A named per-company fiscal profile for products: eight Cfop references covering entry, exit and
 * the two return kinds, each with an interstate variant, plus ICMS, PIS/COFINS and IPI taxation
 * references; Padrao is the flag that IEntityPadrao requires.
 */
using Dominio.ClassesEmpresa;
using Dominio.Interface;

namespace Dominio.Classes
{
    public class ConfiguracaoFiscalProduto : EntityEmpresa<ConfiguracaoFiscalProduto>, IEntityPadrao
    {
        public string Descricao { get; set; }
        public Cfop CfopEntrada { get; set; }
        public Cfop CfopEntradaInterestadual { get; set; }
        public Cfop CfopSaida { get; set; }
        public Cfop CfopSaidaInterestadual { get; set; }
        public Cfop CfopDevolucaoCompra { get; set; }
        public Cfop CfopDevolucaoCompraInterestadual { get; set; }
        public Cfop CfopDevolucaoVenda { get; set; }
        public Cfop CfopDevolucaoVendaInterestadual { get; set; }
        public TributacaoICMS TributacaoICMS { get; set; }
        public TributacaoPISCOFINS TributacaoPISCOFINS { get; set; }
        public TributacaoIPI TributacaoIPI { get; set; }
        public bool Padrao { get; set; }
    }
}
