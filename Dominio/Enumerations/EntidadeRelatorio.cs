/*
 * Lists the kinds of record a report can target, with Description texts supplying accented display
 * names.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// No member has an explicit value, so each number comes from its position: Movimento is 0 and
    /// Orcamento is 21. Inserting a member shifts every later value.
    /// </summary>
    public enum EntidadeRelatorio
    {
        Movimento,
        [Description("NF-e")]
        Nfe,
        [Description("Serviço")]
        Servico,
         [Description("NFS-e")]
        Nfse,
        Fatura,
        [Description("Título")]
        Titulo,
        Produto,
        Cliente,
        Fornecedor,
        [Description("Funcionário")]
        Funcionario,
        [Description("Sócio")]
        Socio,
        Estoque,
        Bem,
        Carteira,
        [Description("Conta Bancária")]
        ContaBancaria,
        [Description("Lançamento Financeiro")]
        LancamentoFinanceiro,
        [Description("Transferência")]
        Transferencia,
        [Description("Mútuo Financeiro")]
        MutuoFinanceiro,
        [Description("Fatura do Cartão Corporativo")]
        FaturaCartaoCorporativo,
        Contrato,
        Boleto,
        [Description("Orçamento")]
        Orcamento
    }
}
