/*
 * Lists the application's submodules, each with a display text where the name alone lacks accents
 * or spacing. Values are explicit and run 0 to 59 without gaps, then jump to 998 and 999 for the
 * last two members.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Numbers are set by hand, so a new member needs the next free value. 60 to 997 are unused,
    /// and reusing a number would make two names share one value.
    /// </summary>
    public enum SubModules
    {
        /// <summary>
        /// Clientes, Fornecedores, Administradoras, Produtos, Estoque, Bens and Carteira have no
        /// Description, unlike most members.
        /// </summary>
        Clientes = 0,
        Fornecedores = 1,
        [Description("Funcionários")]
        Funcionarios = 2,
        [Description("Sócios")]
        Socios = 3,
        Administradoras = 4,
        Produtos = 5,
        [Description("Tabela de Preços")]
        TabelaPreco = 6,
        /// <summary>
        /// Estoque (7) and Estoques (36) are separate members; only the latter has a Description.
        /// </summary>
        Estoque = 7,
        Bens = 8,
        [Description("Natureza do Título")]
        NaturezaTitulo = 9,
        [Description("Tipo de Lançamento")]
        TipoLancamento = 10,
        Carteira = 11,
        [Description("Conta Bancária")]
        ContaBancaria = 12,
        [Description("Carteira Bancária")]
        CarteiraBancaria = 13,
        [Description("Natureza da Operação")]
        NaturezaOperacao = 14,
        [Description("Forma de Pagamento")]
        FormaPagamento = 15,
        [Description("Tipo de Pagamento")]
        TipoPagamento = 16,
        [Description("Cartão")]
        Cartao = 17,
        [Description("Tributação ICMS")]
        TributacaoICMS = 18,
        [Description("Tributação PIS/COFINS")]
        TributacaoPISCOFINS = 19,
        [Description("Tributação IPI")]
        TributacaoIPI = 20,
        /// <summary>
        /// ConfiguracaoFiscal and ConfiguracaoFiscalProduto (30) share the display text
        /// Configuração Fiscal, so that text alone cannot tell them apart.
        /// </summary>
        [Description("Configuração Fiscal")]
        ConfiguracaoFiscal = 21,
        /// <summary>
        /// SerieDocumentoFiscal shows the shorter Série Fiscal.
        /// </summary>
        [Description("Série Fiscal")]
        SerieDocumentoFiscal = 22,
        [Description("Natureza do Serviço")]
        NaturezaServico = 23,
        [Description("Relatórios")]
        Relatorios = 24,
        [Description("Templates de E-mail")]
        TemplatesEmail = 25,
        [Description("Transferência")]
        Transferencia = 26,
        [Description("Perfil do Usuário")]
        PerfilUsuario = 27,
        [Description("Contrato")]
        Contrato = 28,
        [Description("Configuração do PDV")]
        ConfiguracaoPdv = 29,
        [Description("Configuração Fiscal")]
        ConfiguracaoFiscalProduto = 30,
        [Description("Configuração de E-mail")]
        ConfiguracaoEmail = 31,
        [Description("Configuração de Boleto")]
        ConfiguracaoBoleto = 32,
        [Description("Cartões Corporativos")]
        CartaoCorporativo = 33,
        /// <summary>
        /// The display text reads Baixas de Titulo and drops the Fluxo prefix of the name.
        /// </summary>
        [Description("Baixas de Titulo")]
        FluxoBaixaTitulo = 34,
        [Description("Empresa")]
        Empresa = 35,
        [Description("Estoques")]
        Estoques = 36,
        [Description("Fatura do Cartão Corporativo")]
        FaturaCartaoCorporativo = 37,
        [Description("Faturamento de Título")]
        FaturamentoTitulo = 38,
        [Description("Fatura")]
        Fatura = 39,
        /// <summary>
        /// FluxoLancamentoFinanceiro likewise shows without its Fluxo prefix.
        /// </summary>
        [Description("Lançamento Financeiro")]
        FluxoLancamentoFinanceiro = 40,
        [Description("Movimento")]
        Movimento = 41,
        [Description("Serviço")]
        Servico = 42,
        [Description("Título")]
        Titulo = 43,
        [Description("Gerenciamento de PDVs")]
        GerenciamentoPdv = 44,
        [Description("Gerenciamento de Usuários")]
        GerenciamentoUsuario = 45,
        [Description("NF-e")]
        Nfe = 46,
        [Description("NFS-e")]
        Nfse = 47,
        [Description("Configuração de Pix")]
        ConfiguracaoPix = 48,
        [Description("Configuração da NF-e")]
        ConfiguracaoNfe = 49,
        [Description("Configuração Financeira")]
        ConfiguracaoFinanceira = 50,
        [Description("Configuração da NFS-e")]
        ConfiguracaoNfse = 51,
        [Description("Manifestação do Destinatário")]
        ManifestacaoDestinatario = 52,
        [Description("Mútuo Financeiro")]
        MutuoFinanceiro = 53,
        [Description("Boletos")]
        Boletos = 54,
        [Description("Caixa")]
        Caixa = 55,
        [Description("Conciliação Bancária")]
        ConciliacaoBancaria = 56,
        [Description("Reajuste de ICMS")]
        ReajusteICMS = 57,
        [Description("Mala Direta")]
        MalaDireta = 58,
        [Description("Certificado")]
        Certificado = 59,
        /// <summary>
        /// NCM and PainelControle sit at 998 and 999, apart from the running sequence, so counting
        /// members does not give the highest value.
        /// </summary>
        [Description("NCM")]
        NCM = 998,
        [Description("Painel de Controle")]
        PainelControle = 999
    }
}
