/*
 * Tests SourceViewModel, which reads the Single database named by a connection string and
 * publishes what it read as an EntitiesMsg. LerSingle logs in, listens for that message with a
 * throwaway receiver, runs the load command and returns the captured entities;
 * ImportingViewModelTests reuses it. The main test checks how Single rows map to clients,
 * suppliers, stock items, card, account, series and título. The last test checks that an empty
 * connection string shows the driver's message and sends nothing.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dominio.Enumerations;
using SingleImport.Helper;
using SingleImport.Model;
using SingleImport.ViewModel;

namespace Enterprise.Tests;

[Collection("Servidor")]
public class SourceViewModelTests
{
    /// <summary>
    /// Reads the Single test rows (tests/data/single.sql) as the Source page does, after login.
    /// </summary>
    public static async Task<Entities> LerSingle()
    {
        // Logs in first, as the Source page runs after login.
        await Servidor.Entrar();
        Entities? entities = null;
        var recebedor = new object();
        // The message arrives while the command runs and the callback stores its entities. The
        // later null check on Mensagem is what lets the result be returned with !.
        WeakReferenceMessenger.Default.Register<EntitiesMsg>(recebedor, (r, m) => entities = m.Entities);
        try
        {
            // The connection string comes from the SINGLE_CONNECTION environment variable.
            var viewModel = new SourceViewModel { ConnectionString = Environment.GetEnvironmentVariable("SINGLE_CONNECTION") };
            await viewModel.CarregarCommand.ExecuteAsync(null);
            Assert.Null(viewModel.Mensagem);
            return entities!;
        }
        finally
        {
            // Removes the throwaway receiver so later sends don't write into this closure.
            WeakReferenceMessenger.Default.UnregisterAll(recebedor);
        }
    }

    [Fact]
    public async Task Le_o_banco_Single_e_envia_as_entidades()
    {
        var entities = await LerSingle();

        // Order() makes the comparison independent of the order the rows are read in.
        Assert.Equal(new[] { "Maria da Silva", "Mercadinho Japurá Ltda" }, entities.Clientes.Select(x => x.Nome).Order());
        var maria = entities.Clientes.Single(x => x.Codigo == 1);
        Assert.Equal(("52998224725", NaturezaPessoa.Fisica), (maria.DocIdentificacao, maria.Natureza));
        Assert.Equal(("Rua das Flores", "Forquilha", "CE"), (maria.Endereco.Logradouro, maria.Endereco.Cidade, maria.Endereco.UF));
        Assert.Equal("999990001", Assert.Single(maria.Telefones).Numero);
        var mercadinho = entities.Clientes.Single(x => x.Codigo == 2);
        Assert.Equal((NaturezaPessoa.Juridica, IndicadorIe.Contribuinte, "Japurá"), (mercadinho.Natureza, mercadinho.IndicadorIe, mercadinho.Endereco.Cidade));
        Assert.Equal(2, mercadinho.Emails.Count);
        Assert.Equal(RegimeTributario.LucroPresumido, Assert.Single(entities.Fornecedores).RegimeTributario);

        var refrigerante = entities.ItensEstoque.Single(x => x.Produto.Codigo == 10);
        Assert.Equal(UnidadeMedida.UN, refrigerante.UnidadeMedida);
        Assert.Equal(("22021000", "0300700", "Bebidas"), (refrigerante.Produto.Ncm.CodigoNcm, refrigerante.Produto.Cest.CodigoCest, refrigerante.Produto.Grupo));
        // The NCM is expected to carry a non-empty Id, not just the code.
        Assert.NotEqual(Guid.Empty, refrigerante.Produto.Ncm.Id);
        Assert.Equal(24m, refrigerante.Quantidade);
        var pao = entities.ItensEstoque.Single(x => x.Produto.Codigo == 11);
        Assert.Equal((TipoProduto.ProdutoAcabado, "19059090"), (pao.Produto.TipoProduto, pao.Produto.Ncm.CodigoNcm));
        // A product without a CEST gets null rather than an empty object.
        Assert.Null(pao.Produto.Cest);

        var vinculo = Assert.Single(entities.FornecedoresProdutos);
        // The supplier-product link keeps the supplier's code 3 and the product's code 10.
        Assert.Equal(("DF-REF350", 3L, 10L), (vinculo.Codigo, vinculo.Fornecedor.Codigo, vinculo.Produto.Codigo));

        var cartao = Assert.Single(entities.Cartoes);
        Assert.Equal((BandeiraCartao.Visa, NaturezaCartao.Credito, "Cielo"), (cartao.BandeiraCartao, cartao.NaturezaCartao, cartao.Administradora.Fantasia));
        // The card has two items: an à vista one, then an a prazo one with 3 instalments.
        Assert.Equal(new[] { CondicaoPagamento.AVista, CondicaoPagamento.APrazo }, cartao.Itens.Select(x => x.CondicaoPagamento));
        Assert.Equal(3, cartao.Itens[1].QuantidadeParcelas);

        var conta = Assert.Single(entities.ContasBancarias);
        Assert.Equal(("123456", "12345", "Banco do Brasil"), (conta.Conta, conta.Agencia, conta.Banco.Descricao));
        Assert.Equal(1520, Assert.Single(entities.SeriesDocumentoFiscal).UltimoNumero);

        var titulo = Assert.Single(entities.Titulos);
        Assert.Equal((100m, "Venda a prazo", "Distribuidora Forquilha", "Maria da Silva"), (titulo.Valor, titulo.Natureza.Descricao, titulo.Emitente.Nome, titulo.Destinatario.Nome));
        Assert.Equal(new[] { 40m, 60m }, titulo.ItemTitulos.Select(x => x.Valor));
        // After the load, the static Extensions.Tributacoes list holds 2 entries.
        Assert.Equal(2, Extensions.Tributacoes.Count);
    }

    [Fact]
    public async Task Conexao_vazia_fica_na_tela_com_a_mensagem_do_driver()
    {
        var enviados = 0;
        WeakReferenceMessenger.Default.Register<EntitiesMsg>(this, (r, m) => enviados++);
        try
        {
            var viewModel = new SourceViewModel { ConnectionString = "" };
            await viewModel.CarregarCommand.ExecuteAsync(null);
            // The empty string reaches the driver, whose message mentions ConnectionString, and no
            // EntitiesMsg is sent.
            Assert.Contains("ConnectionString", viewModel.Mensagem);
            Assert.Equal(0, enviados);
        }
        finally
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
