/*
 * Drives the import screen end to end against the API. Entities read from the Single test database
 * reach ImportingViewModel by message, and the test awaits its load. It then checks how rows were
 * matched to fiscal configurations, banks and natures. Finally it selects a subset, imports it,
 * and queries the API to confirm that just the selected records were saved with those links.
 */
using ApiClient;
using CommunityToolkit.Mvvm.Messaging;
using Dominio.Enumerations;
using Dominio.Info;
using SingleImport.Message;
using SingleImport.ViewModel;

namespace Enterprise.Tests;

/// <summary>
/// Joins the serialised Servidor collection, since this test also uses the shared API client and
/// the default messenger.
/// </summary>
[Collection("Servidor")]
public class ImportingViewModelTests
{
    [Fact]
    public async Task Revisa_ajusta_e_importa_os_registros_do_Single()
    {
        var entities = await SourceViewModelTests.LerSingle();
        var viewModel = new ImportingViewModel();
        // The view model is created before the message is sent so it can receive it. Carregamento
        // is awaited so the lists are filled before the asserts.
        WeakReferenceMessenger.Default.Send(new RouteEntitiesMsg(entities));
        await viewModel.Carregamento;

        var refrigerante = viewModel.ItensEstoque.Single(x => x.ItemEstoque.Produto.Codigo == 10);
        var pao = viewModel.ItensEstoque.Single(x => x.ItemEstoque.Produto.Codigo == 11);
        // The soft drink comes with a Substituição tributária setting of 12 and 17 and no matching
        // fiscal configuration; the bread has a match.
        Assert.Equal(("Substituição tributária", 12m, 17m), (refrigerante.ConfiguracaoFiscal, refrigerante.Aliquota, refrigerante.Substituicao));
        Assert.Null(refrigerante.ConfiguracaoFiscalSingle);
        Assert.Equal("Tributado integralmente", pao.ConfiguracaoFiscalSingle.Descricao);
        Assert.Equal(UnidadeMedida.KG, pao.UnidadeMedida);
        Assert.Equal(2, viewModel.Clientes.Count);
        var cartao = Assert.Single(viewModel.Cartoes);
        Assert.Equal(("Visa", "Cielo"), (cartao.BandeiraCartao, cartao.AdministradoraSingle!.Fantasia));
        var conta = Assert.Single(viewModel.ContasBancarias);
        Assert.Same(viewModel.Bancos.Single(x => x.Descricao == "Banco do Brasil"), conta.BancoSingle);
        var titulo = Assert.Single(viewModel.Titulos);
        Assert.Same(viewModel.NaturezasTitulo.Single(x => x.Descricao == "Venda a prazo"), titulo.NaturezaTitulo);

        viewModel.SelectedItems = new List<object> { pao };
        viewModel.ZerarQuantidades();
        // Only the items in SelectedItems are zeroed: the bread drops to 0 and the soft drink
        // keeps 24.
        Assert.Equal((0m, 24m), (pao.Quantidade, refrigerante.Quantidade));


        // The soft drink gets the one fiscal configuration before import. The bread stays
        // unselected.
        refrigerante.ConfiguracaoFiscalSingle = viewModel.ConfiguracoesFiscais.Single();
        refrigerante.IsSelected = true;
        viewModel.Fornecedores.Single().IsSelected = true;
        viewModel.Clientes.Single(x => x.Codigo == 1).IsSelected = true;
        cartao.IsSelected = conta.IsSelected = titulo.IsSelected = true;
        await viewModel.ImportarCommand.ExecuteAsync(null);
        // The six selected records are the soft drink, the supplier, client 1, the card, the
        // account and the título.
        Assert.Equal("6 registro(s) importado(s).", viewModel.Mensagem);

        var item = Assert.Single((await ApiHandler.ItemEstoqueController().Search(new SearchInfo())).Value!.Items);
        Assert.Equal(("Refrigerante lata", viewModel.ConfiguracoesFiscais.Single().Id), (item.Produto.Descricao, item.Produto.ConfiguracaoFiscal!.Id));
        var fornecedor = (await ApiHandler.FornecedoresController().GetByDoc("45723174000110")).Value!;
        // The CNPJ lookup is expected to give 404, while the selected client's CPF is found.
        Assert.Equal(404, (await ApiHandler.ClientesController().GetByDoc("11444777000161")).Error!.Code);
        Assert.True((await ApiHandler.ClientesController().GetByDoc("52998224725")).IsSuccess);
        var cartaoSalvo = Assert.Single((await ApiHandler.CartaoController().Search(new SearchInfo())).Value!.Items);
        Assert.Equal(cartao.AdministradoraSingle.Id, cartaoSalvo.Administradora.Id);
        Assert.Equal(conta.BancoSingle!.Id, Assert.Single((await ApiHandler.ContaBancariaController().Search(new SearchInfo())).Value!.Items).Banco.Id);
        Assert.Equal(titulo.NaturezaTitulo.Id, Assert.Single((await ApiHandler.TituloController().Search(new SearchInfo())).Value!.Items).Natureza.Id);
        // The document series was not selected, so none is saved.
        Assert.Equal(0, (await ApiHandler.SerieDocumentoFiscalController().Search(new SearchInfo())).Value!.TotalCount);

        var vinculo = await ApiHandler.ProdutosController().GetFornecedorProduto(new FornecedorProdutoInfo { IdFornecedor = fornecedor.Id, IdProduto = item.Produto.Id });
        Assert.Equal("DF-REF350", vinculo.Value!.Codigo);
        // The default messenger is global. Unregistering keeps later tests from reaching this view
        // model.
        WeakReferenceMessenger.Default.UnregisterAll(viewModel);
    }
}
