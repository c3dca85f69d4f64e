/*
 * Runs in memory like the other domain tests: each test builds DTOs by hand, calls one method and
 * checks figures worked out from the inputs. Turning contracts into invoices is the most involved
 * case, covering invoice and due dates, issuer and recipient, ISS retention, and merging one
 * client's contracts.
 */
using Dominio.DTO;
using Dominio.Extensions;

namespace Enterprise.Tests;

/// <summary>
/// Service orders, client contracts and the boleto remittance code.
/// </summary>
public class ServicoTests
{
    [Fact]
    public void Totais_e_rateio_da_ordem_de_servico()
    {
        var servico = new ServicoDTO
        {
            Itens = [new() { Quantidade = 3, ValorUnitario = 10m, ValorDesconto = 2m, ValorDespesas = 1.5m, ValorAcrescimo = 0.5m }],
        };
        // The item stays at 30, which matches 30 − 2 discount + 1.5 expenses + 0.5 increase, and
        // the header discount takes the items' 2.
        servico.CalcularTotais();
        Assert.Equal((30m, 30m, 2m), (servico.Itens[0].ValorTotal, servico.ValorSubTotal, servico.ValorDesconto));

        servico.Itens.Add(new() { Quantidade = 1, ValorUnitario = 20m });
        servico.Itens.Add(new() { Quantidade = 1, ValorUnitario = 50m });
        servico.ValorDesconto = 10m;
        servico.ValorAcrescimo = 10m;
        servico.ValorDespesas = 0m;
        // Item values of 30, 20 and 50 share the discount of 10 in proportion (3, 2 and 5), while
        // the increase of 10 is split evenly with the spare cent on the last item.
        servico.RatearValores();

        Assert.Equal(new[] { 3m, 2m, 5m }, servico.Itens.Select(x => x.ValorDesconto));
        Assert.Equal(new[] { 3.33m, 3.33m, 3.34m }, servico.Itens.Select(x => x.ValorAcrescimo));
        // The header's expenses of 0 replace the first item's 1.5, giving 30 − 3 + 3.33 = 30.33,
        // 20 − 2 + 3.33 = 21.33 and 50 − 5 + 3.34 = 48.34.
        Assert.Equal(new[] { 30.33m, 21.33m, 48.34m }, servico.Itens.Select(x => x.ValorTotal));
        Assert.Equal((10m, 10m, 100m), (servico.ValorDesconto, servico.ValorAcrescimo, servico.ValorSubTotal));

        // Items worth nothing: the discount lands on the last one instead of a division by zero.
        var gratis = new ServicoDTO { Itens = [new() { Quantidade = 1 }, new() { Quantidade = 2 }], ValorDesconto = 1m };
        gratis.RatearValores();
        Assert.Equal(new[] { 0m, 1m }, gratis.Itens.Select(x => x.ValorDesconto));
    }

    [Fact]
    public void Referenciar_copia_a_ordem_de_origem()
    {
        var cliente = new ClienteDTO { Nome = "Maria" };
        var origem = new ServicoDTO
        {
            Cliente = cliente,
            Itens = [new() { Quantidade = 2, ValorUnitario = 15m, ValorDesconto = 5m }],
            Pagamento = new PagamentoDTO { Itens = [new() { Valor = 25m, FormaPagamento = new FormaPagamentoDTO { Parcelas = 1 } }] },
        };
        var servico = new ServicoDTO { Empresa = new EmpresaDTO(), NaturezaServico = new NaturezaServicoDTO { NaturezaTitulo = new NaturezaTituloDTO() } };

        // Copies the client, the items and the payment. The item total of 2 × 15 − 5 = 25 becomes
        // the Titulo's value, and the origin is listed in Referenciados.
        servico.Referenciar(origem);

        Assert.Same(cliente, servico.Cliente);
        Assert.Equal(25m, Assert.Single(servico.Itens).ValorTotal);
        Assert.Equal(25m, Assert.Single(servico.Pagamento.Itens).Titulo.Valor);
        Assert.Same(origem, Assert.Single(servico.Referenciados));
    }

    [Fact]
    public void Faturas_de_contratos_com_e_sem_unificacao()
    {
        var maria = new ClienteDTO { Id = Guid.NewGuid(), PessoaId = Guid.NewGuid(), Nome = "Maria" };
        var joao = new ClienteDTO { Id = Guid.NewGuid(), PessoaId = Guid.NewGuid(), Nome = "João" };
        var natureza = new NaturezaServicoDTO { Pagamento = true, TextoPadrao = "Mensalidade" };
        ContratoClienteDTO Contrato(ClienteDTO cliente, decimal valor) => new()
        {
            Cliente = cliente,
            Mes = new DateTime(2024, 2, 1),
            DiaVencimento = 10,
            Contrato = new ContratoDTO { Valor = valor, DiaFatura = 31, NaturezaServico = natureza, FormaPagamento = new FormaPagamentoDTO { Parcelas = 1 } },
        };
        // João is in ClientesRetencao, so his invoice carries an ISS entry at the 5% rate.
        var configuracao = new ConfiguracaoNfseDTO { Aliquota = 5m, TipoLancamentoIss = new() { Descricao = "ISS" }, ClientesRetencao = [new() { Cliente = joao }] };
        var empresa = new EmpresaDTO { PessoaId = Guid.NewGuid() };

        var separadas = new List<ContratoClienteDTO> { Contrato(maria, 100m), Contrato(maria, 50m), Contrato(joao, 1000.10m), Contrato(joao, 0m) }
            .GerarFaturasContrato(empresa, configuracao, false);

        // Four contracts give three invoices, because João's contract worth 0 produces none.
        Assert.Equal(new[] { 100m, 50m, 1000.10m }, separadas.Select(x => x.Servico.ValorTotal));
        // Invoice day 31 is clamped to 29 Feb 2024; the due day 10 then falls in March.
        Assert.Equal(new DateTime(2024, 2, 29), separadas[0].Data);
        var titulo = separadas[0].Servico.Pagamento.Itens[0].Titulo;
        // The Titulo runs from the company's Pessoa to the client's Pessoa, matched by Id.
        Assert.Equal((new DateTime(2024, 3, 11), empresa.PessoaId, maria.PessoaId), (titulo.ItemTitulos[0].DataVencimento!.Value, titulo.Emitente.Id, titulo.Destinatario.Id));
        // 5% of 1000.10 is 50.005, expected here as 50.01, whereas Math.Round's default to-even
        // rounding of decimals would give 50.00.
        var iss = Assert.Single(separadas[2].Servico.Pagamento.Itens[0].Titulo.ItemTitulos[0].LancamentosFinanceiro!);
        Assert.Equal(("ISS", 50.01m), (iss.TipoLancamentoFinanceiro.Descricao, iss.Valor));

        var unificadas = new List<ContratoClienteDTO> { Contrato(maria, 100m), Contrato(maria, 50m), Contrato(joao, 30m) }
            .GerarFaturasContrato(empresa, configuracao, true);

        // With unification, Maria's two contracts become one invoice with two items totalling 150.
        Assert.Equal(new[] { (2, 150m), (1, 30m) }, unificadas.Select(x => (x.Servico.Itens.Count, x.Servico.ValorTotal)));
        // A null company yields no invoices rather than an exception.
        Assert.Empty(new List<ContratoClienteDTO> { Contrato(maria, 1m) }.GerarFaturasContrato(null!, configuracao, false));
    }

    [Fact]
    public void GerarCodigo_avanca_as_duas_letras_da_remessa()
    {
        string Proximo(int codigo) => new ConfiguracaoBoletoDTO { CodigoArquivoRemessa = codigo }.GerarCodigo();

        // Each pair is an input code and the letters GerarCodigo returns for it. One input gives
        // AA again, so the sequence wraps around.
        Assert.Equal("AB", Proximo(6565));
        Assert.Equal("BA", Proximo(6590));
        Assert.Equal("AA", Proximo(9090));
        var configuracao = new ConfiguracaoBoletoDTO { CodigoArquivoRemessa = 6689 };
        // GerarCodigo also stores the new code in CodigoArquivoRemessa, so a second call on the
        // same instance moves from BZ to CA and leaves 6765 behind.
        Assert.Equal("BZ", configuracao.GerarCodigo());
        Assert.Equal("CA", configuracao.GerarCodigo());
        Assert.Equal(6765, configuracao.CodigoArquivoRemessa);
    }
}
