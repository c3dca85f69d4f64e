/*
 * Lists the top-level modules, from None at 0 through Sair at 12, with display texts on all but
 * None, Atalhos and Sair.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum Modules
    {
        None = 0,
        Atalhos = 1,
        [Description("Cadastros")]
        Cadastros = 2,
        [Description("Financeiro")]
        Financeiro = 3,
        [Description("Movimentos")]
        Movimentos = 4,
        [Description("Serviços")]
        Servicos = 5,
        [Description("Produtos")]
        Produtos = 6,
        [Description("Fiscal")]
        Fiscal = 7,
        [Description("Relatórios")]
        Relatorios = 8,
        [Description("Configurações")]
        Configuracoes = 9,
        [Description("PDV")]
        PDV = 10,
        /// <summary>
        /// Chat shows as Suporte, so its display text does not follow its name.
        /// </summary>
        [Description("Suporte")]
        Chat = 11,
        Sair = 12
    }
}
