/*
 * Exercises the methods that fill NF-e documents, with no server and no mapping setup. Each test
 * builds DTOs by hand, calls one method and checks the values it writes back into the same
 * objects. The expected numbers are worked out from the inputs, and the Item helper leaves every
 * fiscal part unset unless a test adds it.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Extensions;
using Dominio.Results;

namespace Enterprise.Tests;

/// <summary>
/// NF-e documents: item totals and taxes, header totals, apportionment, fiscal setup, stock
/// movement and copying from a source document.
/// </summary>
public class MovimentoTests
{
    private static ItemMovimentoDTO Item(decimal quantidade, decimal valorUnitario) => new() { Quantidade = quantidade, ValorUnitario = valorUnitario };

    [Fact]
    public void Impostos_do_item_entram_no_total()
    {
        var item = Item(2, 50m);
        item.ItemMovimentoFiscal = new ItemMovimentoFiscalDTO
        {
            Ipi = new IpiDTO { Percentual = 10m },
            Icms = new IcmsDTO { Percentual = 18m, PercentualSubstituido = 18m, PercentualMVA = 40m },
            Pis = new PisDTO { Percentual = 1.65m },
            Cofins = new CofinsDTO { Percentual = 7.6m },
        };

        // The base is 2 × 50 = 100. The total adds the IPI of 10 and the ICMS ST of 7.20 to that
        // base, giving 117.20, while the own ICMS, PIS and COFINS are computed but not added.
        item.CalcularTotalItem();

        var fiscal = item.ItemMovimentoFiscal;
        // Without a substituted rate the IPI keeps its base.
        Assert.Equal((100m, 10m, 0m), (fiscal.Ipi.BaseCalculo, fiscal.Ipi.Valor, fiscal.Ipi.ValorSubstituido));
        // ST base 140 at 18% is 25.20, less the own ICMS of 18.00.
        Assert.Equal((100m, 18m, 140m, 7.2m), (fiscal.Icms.BaseCalculo, fiscal.Icms.Valor, fiscal.Icms.BaseCalculoSubstituido, fiscal.Icms.ValorSubstituido));
        // PIS and COFINS are 1.65% and 7.6% of the same base of 100.
        Assert.Equal((1.65m, 7.6m), (fiscal.Pis.Valor, fiscal.Cofins.Valor));
        Assert.Equal(117.2m, item.ValorTotal);

        // A rate set back to zero clears what the earlier rate computed.
        fiscal.Pis.Percentual = 0m;
        fiscal.Cofins.Percentual = 0m;
        item.CalcularTotalItem();
        Assert.Equal((0m, 0m, 0m, 0m), (fiscal.Pis.BaseCalculo, fiscal.Pis.Valor, fiscal.Cofins.BaseCalculo, fiscal.Cofins.Valor));

        var reduzido = new IcmsDTO { Percentual = 12m, PercentualReducao = 50m };
        // A 50% reduction halves the base of 200 to 100 before the 12% rate is applied, and with
        // no substituted rate ValorSubstituido stays 0.
        reduzido.CalcularImposto(200m);
        Assert.Equal((100m, 12m, 0m), (reduzido.BaseCalculo, reduzido.Valor, reduzido.ValorSubstituido));
        var ipiSubstituido = new IpiDTO { PercentualSubstituido = 5m };
        // With only a substituted rate set, the 5% of 100 goes to ValorSubstituido and Valor stays
        // 0.
        ipiSubstituido.CalcularImposto(100m);
        Assert.Equal((0m, 5m), (ipiSubstituido.Valor, ipiSubstituido.ValorSubstituido));
    }

    [Fact]
    public void Totais_e_rateio_do_cabecalho()
    {
        var movimento = new MovimentoDTO
        {
            Itens = [Item(3, 20m), Item(2, 20m), Item(1, 0m)],
            ValorDesconto = 10m,
            ValorFrete = 10m,
            MovimentoFiscal = new MovimentoFiscalDTO { IPITotal = new IPITotalDTO() },
        };
        movimento.Itens[0].ItemMovimentoFiscal = new ItemMovimentoFiscalDTO { Ipi = new IpiDTO { Percentual = 10m } };

        // Item values are 60, 40 and 0, for a subtotal of 100.
        movimento.RatearValores();

        // Discount in proportion to 60 and 40; freight 3.33 each, the missing cent on the last.
        Assert.Equal(new[] { 6m, 4m, 0m }, movimento.Itens.Select(x => x.ValorDesconto));
        Assert.Equal(new[] { 3.33m, 3.33m, 3.34m }, movimento.Itens.Select(x => x.ValorFrete));
        // First item: 60 − 6 discount + 3.33 freight gives an IPI base of 57.33, and 10% of that
        // is 5.733, rounded to 5.73, for a total of 63.06. The other items have no IPI: 40 − 4 +
        // 3.33 = 39.33, and 0 + 3.34 = 3.34.
        Assert.Equal(new[] { 63.06m, 39.33m, 3.34m }, movimento.Itens.Select(x => x.ValorTotal));
        // The header total of 105.73 is the sum of the item totals, the subtotal stays at the
        // gross 100, and the header IPI holds only the first item's tax.
        Assert.Equal((100m, 10m, 10m, 105.73m), (movimento.ValorSubTotal, movimento.ValorDesconto, movimento.ValorFrete, movimento.ValorTotal));
        Assert.Equal((57.33m, 5.73m), (movimento.MovimentoFiscal.IPITotal.BaseCalculo, movimento.MovimentoFiscal.IPITotal.Valor));
    }

    [Fact]
    public void Tributacao_do_item_segue_a_direcao_da_operacao()
    {
        var configuracao = new ConfiguracaoFiscalProdutoDTO
        {
            CfopSaida = new CfopDTO { CodigoCfop = "5102" },
            CfopEntrada = new CfopDTO { CodigoCfop = "1102" },
            TributacaoICMS = new TributacaoICMSDTO { CstSaida = CstICMS.CST00, CsosnSaida = CstICMS.CSOSN101, CstEntrada = CstICMS.CST10, ICMSSaida = 18m, ICMSEntrada = 12m },
            TributacaoPISCOFINS = new TributacaoPISCOFINSDTO(),
            TributacaoIPI = new TributacaoIPIDTO { CstSaida = CstIPI.CST50, CstEntrada = CstIPI.CST02, Percentual = 5m },
        };
        var item = Item(1, 100m);
        item.Produto = new ProdutoDTO { Ncm = new NcmDTO { CodigoNcm = "22021000" } };

        // A Saída under Simples Nacional takes the outgoing CFOP, the CSOSN for ICMS in place of
        // the outgoing CST, and the outgoing IPI CST. The total of 105 is 100 plus 5% IPI, and the
        // ICMS is not added.
        item.SetItemMovimentoFiscal(configuracao, new NaturezaOperacaoDTO { NaturezaMovimento = NaturezaMovimento.Saida }, CodigoRegimeTributario.SimplesNacional, false);
        Assert.Equal(("5102", CstICMS.CSOSN101, CstIPI.CST50), (item.ItemMovimentoFiscal.Cfop.CodigoCfop, item.ItemMovimentoFiscal.Icms.Cst, item.ItemMovimentoFiscal.Ipi.Cst));
        Assert.Equal(105m, item.ValorTotal);

        // Calling it again on the same item replaces the earlier setup: an Entrada under the
        // normal regime takes the incoming CFOP, the incoming CSTs and the incoming ICMS rate of
        // 12.
        item.SetItemMovimentoFiscal(configuracao, new NaturezaOperacaoDTO { NaturezaMovimento = NaturezaMovimento.Entrada }, CodigoRegimeTributario.Normal, false);
        Assert.Equal(("1102", CstICMS.CST10, CstIPI.CST02, 12m), (item.ItemMovimentoFiscal.Cfop.CodigoCfop, item.ItemMovimentoFiscal.Icms.Cst, item.ItemMovimentoFiscal.Ipi.Cst, item.ItemMovimentoFiscal.Icms.Percentual));
        // Passes because the setup supplied the Cfop and the Produto carries an Ncm.
        Assert.True(item.ValidateFiscal().IsSuccess);
    }

    [Fact]
    public void ValidateFiscal_junta_os_campos_que_faltam()
    {
        // A null item gives a result whose Error is Error.None.
        Assert.Equal(Error.None, ((ItemMovimentoDTO?)null).ValidateFiscal().Error);

        var item = Item(1, 1m);
        item.ItemMovimentoFiscal = new ItemMovimentoFiscalDTO { Pis = null! };
        // This item has no Cfop, no Produto and so no Ncm, and its Pis is removed. The missing
        // fields are reported together in that order, joined with line breaks.
        var result = item.ValidateFiscal();

        Assert.False(result.IsSuccess);
        Assert.Equal("Cfop não informado\nNcm não informado\nPis não informado", result.Error!.Description);
    }

    [Fact]
    public void ConfigurarFiscal_define_consumidor_final_so_para_nao_contribuinte()
    {
        var configuracao = new ConfiguracaoNfeDTO { VersaoNfe = VersaoNfe.V400 };
        var empresa = new EmpresaDTO { CodigoRegimeTributario = CodigoRegimeTributario.SimplesNacional };
        var natureza = new NaturezaOperacaoDTO();

        // A number of up to eight digits is generated, so the -1 set here must be replaced.
        var contribuinte = new MovimentoFiscalDTO { Nfe = new NfeDTO { Numero = -1 } };
        // A legal entity that is an ICMS contributor stays a normal consumer, while a natural
        // person becomes a final consumer.
        contribuinte.ConfigurarFiscal(natureza, configuracao, empresa, new PessoaDTO { Natureza = NaturezaPessoa.Juridica, IndicadorIe = IndicadorIe.Contribuinte });
        var fisica = new MovimentoFiscalDTO();
        fisica.ConfigurarFiscal(natureza, configuracao, empresa, new PessoaDTO { Natureza = NaturezaPessoa.Fisica });

        Assert.Equal(OperacaoConsumidor.ConsumidorNormal, contribuinte.Nfe.OperacaoConsumidor);
        Assert.Equal(OperacaoConsumidor.ConsumidorFinal, fisica.Nfe.OperacaoConsumidor);
        // The model, purpose and regime come out the same for both buyers, and the regime is
        // copied from the company.
        Assert.Equal((ModeloDocumentoFiscal.NFe, FinalidadeEmissaoNfe.NFeNormal, CodigoRegimeTributario.SimplesNacional),
            (contribuinte.ModeloDocumentoFiscal, contribuinte.Nfe.FinalidadeEmissaoNfe, contribuinte.Nfe.RegimeTributario));
        Assert.InRange(contribuinte.Nfe.Numero, 0, 99999999);
    }

    [Fact]
    public void Movimentar_converte_a_unidade_e_cria_o_movimento_de_estoque()
    {
        var produto = new ProdutoDTO { FatoresConversao = [new() { UnidadeCom = UnidadeMedida.CX, Fator = 12m }] };
        // The factor multiplies quantities given in CX (2 × 12 = 24), and a unit with no factor
        // keeps the quantity as given.
        Assert.Equal(24m, produto.QuantidadeConvertida(UnidadeMedida.CX, 2m));
        Assert.Equal(2m, produto.QuantidadeConvertida(UnidadeMedida.UN, 2m));

        var item = new ItemMovimentoDTO { Produto = produto, UnidadeMedida = UnidadeMedida.CX, Quantidade = 2m };
        var estoque = new ItemEstoqueDTO();
        // With stock movement on, the stock movement gets the converted 24 rather than the 2
        // boxes, together with the operation's direction and the ItemEstoque instance passed in.
        item.Movimentar(new NaturezaOperacaoDTO { MovimentaEstoque = true, NaturezaMovimento = NaturezaMovimento.Saida }, estoque);
        Assert.Equal((24m, 24m, NaturezaMovimento.Saida), (item.QuantidadeConvertida, item.MovimentoEstoque.Quantidade, item.MovimentoEstoque.Natureza!.Value));
        Assert.Same(estoque, item.MovimentoEstoque.ItemEstoque);

        // Turning stock movement off clears the movement made by the previous call.
        item.Movimentar(new NaturezaOperacaoDTO { MovimentaEstoque = false }, estoque);
        Assert.Null(item.MovimentoEstoque);
    }

    [Fact]
    public void Referenciar_copia_itens_e_pagamento_da_origem()
    {
        var produto = new ProdutoDTO { Id = Guid.NewGuid() };
        var estoque = new ItemEstoqueDTO { Produto = produto };
        var cliente = new ClienteDTO { Nome = "Maria" };
        var origem = new MovimentoDTO
        {
            NaturezaOperacao = new NaturezaOperacaoDTO { MovimentaEstoque = false },
            Emitente = cliente,
            Itens = [new() { Produto = produto, Quantidade = 2m, ValorUnitario = 10m, ValorDesconto = 1m }],
            Pagamento = new PagamentoDTO { Itens = [new() { Valor = 19m, FormaPagamento = new FormaPagamentoDTO { Parcelas = 1 } }] },
        };
        var movimento = new MovimentoDTO
        {
            NaturezaOperacao = new NaturezaOperacaoDTO { MovimentaEstoque = true, NaturezaMovimento = NaturezaMovimento.Entrada, NaturezaTitulo = new NaturezaTituloDTO() },
            Empresa = new EmpresaDTO(),
        };

        // The origin does not move stock but the destination does. So the copied item gets a
        // movement from the destination's operation, linked to the ItemEstoque passed in, which
        // holds the same product.
        movimento.Referenciar(origem, [estoque]);

        var item = Assert.Single(movimento.Itens);
        // 2 × 10 − 1 discount = 19, the same value that the copied payment's Titulo receives.
        Assert.Equal((19m, 2m), (item.ValorTotal, item.MovimentoEstoque.Quantidade));
        Assert.Same(estoque, item.MovimentoEstoque.ItemEstoque);
        // The origin's Emitente becomes EmitenteDestinatario, and the origin itself is listed in
        // Referenciados.
        Assert.Same(cliente, movimento.EmitenteDestinatario);
        Assert.Equal(19m, Assert.Single(movimento.Pagamento.Itens).Titulo.Valor);
        Assert.Same(origem, Assert.Single(movimento.Referenciados!));
    }
}
