/*
 * Exercises the Dominio extension methods that build and settle títulos: splitting a value into
 * dated instalments, instalments on a corporate card statement, turning a payment item into a
 * título, and cascading cancellation. It also covers settling instalments from a cash amount or
 * from bank-slip returns, and interest and late charges. Each test builds its DTO graph in memory,
 * calls a method and checks the fields it wrote back. Order within a test matters where one call
 * reads what an earlier one set, as GerarTitulo uses the instalments that GerarParcelas left on
 * the item.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Extensions;

namespace Enterprise.Tests;

/// <summary>
/// Instalments, payments, cancellation in cascade and settlement of títulos.
/// </summary>
public class TituloTests
{
    [Fact]
    public void GerarParcelas_divide_o_valor_e_pula_fins_de_semana()
    {
        var titulo = new TituloDTO
        {
            Valor = 100m,
            DataEmissao = new DateTime(2026, 1, 2),
            FormaPagamento = new FormaPagamentoDTO { Parcelas = 3, DiasPrimeiraParcela = 30, IntervaloDias = 30 }
        };

        var parcelas = titulo.GerarParcelas();

        // 100 / 3 gives 33.33 for the first two instalments. The last takes the rest: 100 − 66.66
        // = 33.34.
        Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, parcelas.Select(x => x.Valor));
        // 1 Feb 2026 is a Sunday, so the first falls on Monday and the next ones count from it.
        Assert.Equal(new DateTime?[] { new(2026, 2, 2), new(2026, 3, 4), new(2026, 4, 3) }, parcelas.Select(x => x.DataVencimento));
        // The dates: 2 Feb + 30 days = 4 Mar, because February 2026 has 28 days, and 4 Mar + 30
        // days = 3 Apr.
        Assert.Equal(new[] { 1, 2, 3 }, parcelas.Select(x => x.Parcela));
        // The returned list is the same instance that is stored in ItemTitulos.
        Assert.Same(parcelas, titulo.ItemTitulos);

        // Sent instalments are used as they are; the rounding difference goes to the last one.
        var enviadas = new List<ParcelaDTO> { new() { Parcela = 1, Valor = 50m, DataVencimento = new(2026, 5, 1) }, new() { Parcela = 2, Valor = 40m } };
        titulo.FormaPagamento.Parcelas = 2;
        // The sent instalments add up to 50 + 40 = 90 against a value of 100. The missing 10 is
        // added to the second instalment, giving 50 and 50.
        Assert.Equal(new[] { 50m, 50m }, titulo.GerarParcelas(enviadas).Select(x => x.Valor));
        titulo.FormaPagamento = new FormaPagamentoDTO { CondicaoPagamento = CondicaoPagamento.APrazo };
        // A form of payment with only the condition set produces no instalments.
        Assert.Empty(titulo.GerarParcelas());
    }

    [Fact]
    public void GerarParcelasCartaoCorporativo_usa_o_vencimento_da_fatura_no_seu_mes()
    {
        var titulo = new TituloDTO { DataEmissao = new DateTime(2026, 3, 5), FormaPagamento = new FormaPagamentoDTO { Parcelas = 3 } };
        var fatura = new FaturaCartaoCorporativoDTO
        {
            VencimentoFatura = new DateTime(2026, 4, 20),
            Cartao = new CartaoCorporativoDTO { DiaFechamento = 10, DiaVencimento = 15 }
        };

        // Emission on 5 Mar is before closing day 10, so the first instalment is due in March.
        var parcelas = titulo.GerarParcelasCartaoCorporativo(fatura, 50m);

        // 15 Mar 2026 is a Sunday; April takes the statement's date and May is back on the 15th.
        Assert.Equal(new DateTime?[] { new(2026, 3, 16), new(2026, 4, 20), new(2026, 5, 15) }, parcelas.Select(x => x.DataVencimento));
        // Each instalment takes the value passed in whole; the value is not split.
        Assert.All(parcelas, x => Assert.Equal(50m, x.Valor));

        // A due day 30 falls on the last day of February.
        var fevereiro = new TituloDTO { DataEmissao = new DateTime(2026, 2, 3), FormaPagamento = new FormaPagamentoDTO { Parcelas = 3 } };
        var faturaMarco = new FaturaCartaoCorporativoDTO { VencimentoFatura = new DateTime(2026, 3, 30), Cartao = new CartaoCorporativoDTO { DiaFechamento = 10, DiaVencimento = 30 } };
        // Due day 30 is clamped to 28 in February 2026. March takes the statement's 30 Mar, and
        // April is back on day 30.
        Assert.Equal(new DateTime?[] { new(2026, 2, 28), new(2026, 3, 30), new(2026, 4, 30) }, fevereiro.GerarParcelasCartaoCorporativo(faturaMarco, 50m).Select(x => x.DataVencimento));

        fatura.VencimentoFatura = new DateTime(2026, 12, 15);
        // A statement due in December matches none of the March to May instalments. Assert.Throws
        // requires exactly Exception, not a subtype.
        Assert.Throws<Exception>(() => titulo.GerarParcelasCartaoCorporativo(fatura, 50m));
    }

    [Fact]
    public void Pagamento_gera_parcelas_e_titulo_e_importa_so_os_valores()
    {
        var item = new ItemPagamentoDTO { Valor = 100m, FormaPagamento = new FormaPagamentoDTO { Parcelas = 3, DiasPrimeiraParcela = 30, IntervaloDias = 30 } };
        // No emission date is given here, and the check against DateTime.Now expects the 30-day
        // first instalment to land more than 29 days from now.
        item.GerarParcelas();
        Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, item.Parcelas.Select(x => x.Valor));
        Assert.All(item.Parcelas, x => Assert.True(x.DataVencimento > DateTime.Now.AddDays(29)));

        var cliente = new ClienteDTO { Nome = "Maria", PessoaId = Guid.NewGuid() };
        var empresa = new EmpresaDTO { Nome = "Mercado", PessoaId = Guid.NewGuid() };
        // With EmpresaEmitente true the company is the emitente and the client the destinatário.
        // The título's instalments carry the values the item already holds.
        item.GerarTitulo(cliente, empresa, new NaturezaTituloDTO { EmpresaEmitente = true });
        Assert.Equal((empresa.PessoaId, cliente.PessoaId), (item.Titulo.Emitente.Id, item.Titulo.Destinatario.Id));
        Assert.Equal(item.Parcelas.Select(x => x.Valor), item.Titulo.ItemTitulos.Select(x => x.Valor));

        // With EmpresaEmitente false the roles swap and the client becomes the emitente.
        item.GerarTitulo(cliente, empresa, new NaturezaTituloDTO { EmpresaEmitente = false });
        Assert.Equal("Maria", item.Titulo.Emitente.Nome);

        // A card due on the 31st: each month's last day at most, always one month apart.
        var cartao = new ItemPagamentoDTO { Valor = 40m, CartaoCorporativo = new ItemCartaoCorporativoDTO { DiaVencimento = 31 }, FormaPagamento = new FormaPagamentoDTO { Parcelas = 4 } };
        cartao.GerarParcelas();
        var mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // mes is the first day of the current month, so instalment n must fall between the last
        // day of month n−1 after it and the first day of month n. Starting in January 2026,
        // instalment 2 lands on 28 Feb or 1 Mar.
        Assert.All(cartao.Parcelas, x => Assert.InRange(x.DataVencimento!.Value, mes.AddMonths(x.Parcela).AddDays(-1), mes.AddMonths(x.Parcela)));
        cartao.Parcelas = [new() { Parcela = 1, Valor = 40m, DataVencimento = new DateTime(2026, 4, 10) }];
        cartao.FormaPagamento.Parcelas = 1;
        cartao.GerarTitulo(cliente, empresa, new NaturezaTituloDTO());
        // The sent due date of 10 Apr is replaced: card day 31 is clamped to April's 30.
        Assert.Equal(new DateTime(2026, 4, 30), cartao.Titulo.ItemTitulos[0].DataVencimento);

        // Importar copies the value and the form of payment but leaves Titulo and Parcelas null.
        var copia = new PagamentoDTO { Itens = [item] }.Importar();
        var copiado = Assert.Single(copia.Itens);
        Assert.Equal((100m, item.FormaPagamento), (copiado.Valor, copiado.FormaPagamento));
        Assert.Null(copiado.Titulo);
        Assert.Null(copiado.Parcelas);
    }

    [Fact]
    public void Cancelar_propaga_para_pagamento_titulos_e_estoque()
    {
        var titulo = new TituloDTO();
        var movimentoEstoque = new MovimentoEstoqueDTO();
        var movimento = new MovimentoDTO
        {
            Pagamento = new PagamentoDTO { Itens = [new() { Titulo = titulo }, new()] },
            Itens = [new() { MovimentoEstoque = movimentoEstoque }, new()]
        };

        // The second payment item has no Titulo and the second item has no MovimentoEstoque.
        // Cancelling must pass over these missing links.
        movimento.Cancelar();

        Assert.True(movimento.Cancelado && movimento.Pagamento.Cancelado && titulo.Cancelado && movimentoEstoque.Cancelado);
        // Besides the flag, the movement's situation also becomes Cancelado.
        Assert.Equal(SituacaoMovimento.Cancelado, movimento.SituacaoMovimento);

        var tituloServico = new TituloDTO();
        var servico = new ServicoDTO { Pagamento = new PagamentoDTO { Itens = [new() { Titulo = tituloServico }] } };
        servico.Cancelar();
        Assert.True(servico.Cancelado && tituloServico.Cancelado);

        var transferencia = new TransferenciaDTO { LancamentoFinanceiroOrigem = new(), LancamentoFinanceiroDestino = new() };
        // Cancelling a transfer cancels both of its lançamentos, origin and destination.
        transferencia.Cancelar();
        Assert.True(transferencia.Cancelado && transferencia.LancamentoFinanceiroOrigem.Cancelado && transferencia.LancamentoFinanceiroDestino.Cancelado);

        var baixa = new ItemBaixaTituloDTO { LancamentoFinanceiro = new() };
        baixa.Cancelar();
        // While ItemTitulo is null, Cancelar leaves the baixa uncancelled.
        Assert.False(baixa.Cancelado);
        baixa.ItemTitulo = new ItemTituloDTO();
        baixa.Cancelar();
        Assert.True(baixa.Cancelado && baixa.LancamentoFinanceiro.Cancelado);
    }

    [Fact]
    public void Baixa_quita_as_parcelas_mais_antigas_primeiro()
    {
        var natureza = new NaturezaTituloDTO { TipoLancamentoFinanceiroCarteira = new() { Descricao = "Recebimento em caixa" } };
        var segunda = new ItemTituloDTO { Valor = 80m, DataVencimento = new DateTime(2026, 2, 10), NaturezaTitulo = natureza };
        var primeira = new ItemTituloDTO { Valor = 100m, DataVencimento = new DateTime(2026, 1, 10), NaturezaTitulo = natureza };
        var paga = new ItemTituloDTO { Valor = 10m, ValorPago = 10m, DataVencimento = new DateTime(2025, 1, 10), NaturezaTitulo = natureza };
        var carteira = new CarteiraDTO();
        var baixa = new BaixaTituloDTO { DataBaixa = new DateTime(2026, 2, 1) };

        // The 150 goes to instalments by due date, not by list order. The 10 Jan instalment takes
        // 100, leaving 50, and the 10 Feb instalment takes those 50 of its 80. The instalment
        // already paid gets no item.
        baixa.GerarItensBaixaTitulo(TipoBaixa.Carteira, carteira, new ContaBancariaDTO(), 150m, [segunda, primeira, paga], new ConfiguracaoFinanceiroDTO());

        Assert.Equal(new[] { (primeira, 100m), (segunda, 50m) }, baixa.Itens.Select(x => (x.ItemTitulo, x.ValorBaixa)));
        Assert.All(baixa.Itens, x => Assert.Same(carteira, x.LancamentoFinanceiro.Carteira));
        // A Carteira baixa leaves ContaBancaria null even though an account is passed in.
        Assert.Null(baixa.Itens[0].LancamentoFinanceiro.ContaBancaria);
        // The lançamento's type comes from the carteira type on the instalment's natureza.
        Assert.Equal("Recebimento em caixa", baixa.Itens[0].LancamentoFinanceiro.TipoLancamentoFinanceiro.Descricao);
        // APagar reflects the baixa: 100 − 100 = 0 and 80 − 50 = 30.
        Assert.Equal((0m, 30m), (primeira.APagar, segunda.APagar));
    }

    [Fact]
    public void Retorno_de_boleto_baixa_o_valor_pago_e_lanca_tarifa_e_juros()
    {
        var configuracao = new ConfiguracaoFinanceiroDTO { TipoLancamentoFinanceiroTarifaBoleto = new() { Descricao = "Tarifa" }, TipoLancamentoFinanceiroJurosAReceber = new() { Descricao = "Juros" } };
        DetalheRetornoBoletoDTO Retorno(decimal valorPago, string descricao = "Liquidação") => new()
        {
            Descricao = descricao,
            ValorPago = valorPago,
            TarifaCobranca = 2.5m,
            JurosMulta = 1m,
            Boleto = new BoletoDTO
            {
                ItemTitulo = new ItemTituloDTO { Valor = 100m, NaturezaTitulo = new NaturezaTituloDTO() },
                ConfiguracaoBoleto = new ConfiguracaoBoletoDTO { ContaBancaria = new ContaBancariaDTO { Descricao = "Conta" } }
            }
        };
        var baixa = new BaixaTituloDTO();

        // Of the three returns, only the first settles anything. The one paying 0 and the one
        // described as already settled produce no item.
        baixa.GerarItensBaixaTituloFromRetornoBoleto([Retorno(101m), Retorno(0m), Retorno(100m, "Parcela já baixada")], configuracao);

        var item = Assert.Single(baixa.Itens);
        // ValorBaixa is the 101 actually paid, above the instalment's 100. The account comes from
        // the slip's configuration.
        Assert.Equal((TipoBaixa.Banco, 101m, "Conta"), (item.TipoBaixa!.Value, item.ValorBaixa, item.LancamentoFinanceiro.ContaBancaria.Descricao));
        // The fee and the interest are posted on the instalment as lançamentos, using the
        // configuration's types.
        Assert.Equal(new[] { ("Tarifa", 2.5m), ("Juros", 1m) }, item.ItemTitulo.LancamentosFinanceiro!.Select(x => (x.TipoLancamentoFinanceiro.Descricao, x.Valor)));
        Assert.Equal(101m, item.ItemTitulo.ValorPago);
    }

    [Fact]
    public void Juros_e_mora_so_para_parcela_vencida_sem_pagamento()
    {
        var vencida = new ItemTituloDTO { Valor = 1000m, JurosTitulo = 2m, MoraTitulo = 0.1m, DataVencimento = DateTime.Today.AddDays(-10) };
        // Juros of 20 is 2% of 1000. Mora of 10 matches 0.1% of 1000 per day over the 10 overdue
        // days, and APagar is 1000 + 20 + 10.
        vencida.CalcularJurosMora();
        Assert.Equal((20m, 10m), (vencida.Juros, vencida.Mora));
        Assert.Equal(1030m, vencida.APagar);

        var paga = new ItemTituloDTO { Valor = 1000m, ValorPago = 1m, JurosTitulo = 2m, DataVencimento = DateTime.Today.AddDays(-10) };
        // Any amount already paid stops the calculation, leaving Juros null.
        paga.CalcularJurosMora();
        Assert.Null(paga.Juros);

        var comLancamentos = new ItemTituloDTO
        {
            Valor = 100m, ValorPago = 30m, Juros = 2m, Mora = 1m,
            LancamentosFinanceiro = [new() { Valor = 10m, TipoLancamentoFinanceiro = new() { TipoLancamento = TipoLancamento.Credito } },
                                     new() { Valor = 50m, Cancelado = true, TipoLancamentoFinanceiro = new() { TipoLancamento = TipoLancamento.Debito } }]
        };
        // 100 − 30 + 2 + 1 + 10 from the credit lançamento gives 83. The cancelled 50 debit is
        // ignored.
        Assert.Equal(83m, comLancamentos.APagar);
        comLancamentos.ValorPago = 200m;
        // Overpayment is floored at 0 rather than going negative.
        Assert.Equal(0m, comLancamentos.APagar);
    }
}
