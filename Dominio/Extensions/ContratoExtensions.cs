/*
 * Turns client contracts into invoices. Each invoice carries a service built from the contract,
 * plus a one-item payment with a title when the service's nature requires payment.
 * GerarFaturasContrato drives the flow. It can first merge a client's several contracts for the
 * same month into one invoice, then bills the remaining contracts one by one.
 * GerarServicoContratoCliente totals the service and works out withheld ISS, then
 * GerarTituloContratoCliente builds the receivable title. DataEmissaoContrato and
 * DataVencimentoContrato supply the dates, placing the billing and due days inside the target
 * month.
 */
using Dominio.DTO;

namespace Dominio.Extensions;

public static class ContratoExtensions
{
    /// <summary>
    /// Returns an empty list when empresa is null. When unificarCobrancas is true it changes the
    /// caller's list, removing each contract it merges.
    /// </summary>
    public static List<FaturaDTO> GerarFaturasContrato(this List<ContratoClienteDTO> contratos,
                                                       EmpresaDTO empresa,
                                                       ConfiguracaoNfseDTO configuracaoNfse,
                                                       bool unificarCobrancas)
    {
        if (empresa is null)
            return [];
        var faturas = new List<FaturaDTO>();

        if (unificarCobrancas)
        {
            // Client id and month form the key. Contracts without a client share the null id, so
            // several of them in one month are merged too. Only keys seen more than once are
            // merged here; single contracts fall through to the loop below.
            var contratosDuplicados = contratos.GroupBy(x => new { x.Cliente?.Id, x.Mes })
                                               .Select(g => new
                                               {
                                                   ClienteId = g.Key.Id,
                                                   g.Key.Mes,
                                                   Count = g.Count()
                                               })
                                               .Where(x => x.Count > 1)
                                               .ToList();

            foreach (var contratoDuplicado in contratosDuplicados)
            {
                var subgrupoContratos = contratos.Where(x => x.Mes == contratoDuplicado.Mes
                                                            && x.Cliente?.Id == contratoDuplicado.ClienteId)
                                                 .ToList();
                var itens = new List<ItemServicoDTO>();

                foreach (var contratoFiltrado in subgrupoContratos)
                {
                    // One item per contract at quantity 1. A missing contract or value gives a
                    // price of 0, because this path has no zero-value filter.
                    itens.Add(new()
                    {
                        Produto = contratoFiltrado.Contrato?.Produto,
                        ValorUnitario = contratoFiltrado.Contrato?.Valor ?? 0,
                        Quantidade = 1
                    });
                }

                // The first contract of the group supplies the date, client, nature and payment
                // terms for the whole merged service; the items carry each contract's value.
                var servico = GerarServicoContratoCliente(subgrupoContratos.FirstOrDefault()!,
                                                          empresa,
                                                          configuracaoNfse,
                                                          itens);

                var fatura = new FaturaDTO
                {
                    Servico = servico,
                    ContratosCliente = subgrupoContratos,
                    Data = servico.DataServico
                };
                faturas.Add(fatura);

                // Removing the merged contracts keeps the next loop from billing them a second
                // time.
                foreach (var contrato in subgrupoContratos)
                {
                    contratos.Remove(contrato);
                }
            }
        }

        foreach (var contratoCliente in contratos)
        {
            // Skips null entries, entries without a contract and contracts whose value is 0.
            if (contratoCliente?.Contrato is null || contratoCliente.Contrato.Valor == 0)
                continue;

            var servico = GerarServicoContratoCliente(contratoCliente,
                                                      empresa,
                                                      configuracaoNfse,
                                                      [
                                                          new()
                                                          {
                                                              Produto = contratoCliente.Contrato.Produto,
                                                              Quantidade = 1,
                                                              ValorUnitario = contratoCliente.Contrato.Valor
                                                          }
                                                      ]);

            var fatura = new FaturaDTO
            {
                Servico = servico,
                ContratosCliente = [contratoCliente],
                Data = servico.DataServico
            };
            faturas.Add(fatura);
        }

        return faturas;
    }

    /// <summary>
    /// Returns an empty ServicoDTO for a null contract. The service date is the contract's billing
    /// day in the month of contrato.Mes.
    /// </summary>
    private static ServicoDTO GerarServicoContratoCliente(ContratoClienteDTO contrato,
                                                          EmpresaDTO empresa,
                                                          ConfiguracaoNfseDTO configuracaoNfse,
                                                          List<ItemServicoDTO> itens)
    {
        if (contrato is null)
            return new();

        var servico = new ServicoDTO
        {
            DataServico = contrato.Contrato?.DataEmissaoContrato(contrato.Mes),
            Cliente = contrato.Cliente,
            Descricao = contrato.Contrato?.NaturezaServico?.TextoPadrao,
            NaturezaServico = contrato.Contrato?.NaturezaServico,
            Itens = itens
        };

        // Totals must be computed first, because ValorTotal feeds both the ISS amount and the
        // payment value.
        servico.CalcularTotais();

        var valorIss = 0m;
        TipoLancamentoFinanceiroDTO? tipoLancamentoIss = null;
        // ISS is withheld only for clients listed in ClientesRetencao. Aliquota is a percentage: 5
        // on a total of 1234.50 gives 61.725, which rounds away from zero to 61.73.
        if (configuracaoNfse?.ClientesRetencao?.Any(x => x.Cliente?.Id == contrato.Cliente?.Id) ?? false)
        {
            valorIss = Math.Round((configuracaoNfse?.Aliquota ?? 0) / 100 * servico.ValorTotal,
                                  2,
                                  MidpointRounding.AwayFromZero);

            tipoLancamentoIss = configuracaoNfse?.TipoLancamentoIss;
        }

        // The payment, and with it the title, is created only when the nature is marked Pagamento.
        // Otherwise the service has no payment and the computed ISS is not recorded anywhere.
        if (servico.NaturezaServico?.Pagamento ?? false)
        {
            servico.Pagamento = new()
            {
                Itens =
                [
                    new()
                    {
                        TipoPagamento = contrato.Contrato?.TipoPagamento,
                        FormaPagamento = contrato.Contrato?.FormaPagamento,
                        Valor = servico.ValorTotal,
                        Titulo = GerarTituloContratoCliente(contrato,
                                                            empresa,
                                                            servico.ValorTotal,
                                                            valorIss,
                                                            tipoLancamentoIss)
                    }
                ]
            };
        }

        return servico;
    }

    /// <summary>
    /// Builds a single-parcel title for the full value. Returns an empty title when the contract or
    /// its client is null.
    /// </summary>
    private static TituloDTO GerarTituloContratoCliente(ContratoClienteDTO contrato,
                                                        EmpresaDTO empresa,
                                                        decimal valor,
                                                        decimal valorIss = 0,
                                                        TipoLancamentoFinanceiroDTO? tipoLancamentoIss = null)
    {
        if (contrato is null || contrato.Cliente is null)
            return new();

        // Emitente and Destinatario are built from the company and the client, but each takes its
        // PessoaId as Id.
        var titulo = new TituloDTO
        {
            Natureza = contrato.Contrato?.NaturezaServico?.NaturezaTitulo,
            DataEmissao = contrato.Contrato?.DataEmissaoContrato(contrato.Mes),
            Emitente = new(empresa) { Id = empresa.PessoaId },
            Destinatario = new(contrato.Cliente) { Id = contrato.Cliente.PessoaId },
            Juros = contrato.Contrato?.Juros ?? 0,
            Mora = contrato.Contrato?.Mora ?? 0,
            FormaPagamento = contrato.Contrato?.FormaPagamento
        };

        // The due date is derived from the emission date, or from today when that date is missing.
        var itemTitulo = new ItemTituloDTO
        {
            DataVencimento = contrato.Contrato?.DataVencimentoContrato(contrato, titulo.DataEmissao
                                                                                        .GetValueOrDefault(DateTime.Today)),
            Parcela = 1,
            Valor = valor
        };

        // The withheld ISS becomes a financial entry on the parcel, dated at emission, only when
        // there is both an amount and an entry type. The ??= keeps any list already present.
        if (valorIss != 0 && tipoLancamentoIss is not null)
        {
            itemTitulo.LancamentosFinanceiro ??= [];
            itemTitulo.LancamentosFinanceiro.Add(new()
            {
                TipoLancamentoFinanceiro = tipoLancamentoIss,
                Valor = valorIss,
                DataLancamento = titulo.DataEmissao
            });
        }

        titulo.ItemTitulos =
        [
            itemTitulo
        ];

        return titulo;
    }

    /// <summary>
    /// Places contrato.DiaFatura in the month of mes and ignores mes's own day. A null mes gives
    /// today.
    /// </summary>
    public static DateTime DataEmissaoContrato(this ContratoDTO contrato, DateTime? mes)
    {
        if (!mes.HasValue)
            return DateTime.Today;

        // Clamps to the month's last day: DiaFatura 31 with February 2023 gives 28 February 2023.
        // A DiaFatura below 1 makes the DateTime constructor throw.
        if (contrato.DiaFatura > DateTime.DaysInMonth(mes.Value.Year, mes.Value.Month))
            return new(mes.Value.Year, mes.Value.Month, DateTime.DaysInMonth(mes.Value.Year, mes.Value.Month));

        return new(mes.Value.Year, mes.Value.Month, contrato.DiaFatura);
    }

    /// <summary>
    /// When the billing day is later than the due day, the due date moves to the next month;
    /// otherwise it stays in the emission month. The day is clamped to that month's length, then
    /// moved past a weekend by GetNextValidDate.
    /// </summary>
    private static DateTime DataVencimentoContrato(this ContratoDTO contrato,
                                                   ContratoClienteDTO contratoCliente,
                                                   DateTime dataEmissao)
    {
        // Compares DiaFatura itself, not the clamped emission day. Example: DiaFatura 25,
        // DiaVencimento 10 and emission on 25 January 2024 give 10 February 2024, a Saturday,
        // which moves to Monday 12 February. Equal days keep the due date in the emission month.
        if (contrato.DiaFatura > contratoCliente.DiaVencimento)
        {
            var maximoDias = DateTime.DaysInMonth(dataEmissao.AddMonths(1).Year, dataEmissao.AddMonths(1).Month);

            if (contratoCliente.DiaVencimento > maximoDias)
            {
                return new DateTime(dataEmissao.AddMonths(1)
                                               .Year,
                                    dataEmissao.AddMonths(1).Month,
                                    maximoDias).GetNextValidDate();
            }

            return new DateTime(dataEmissao.AddMonths(1).Year,
                                dataEmissao.AddMonths(1).Month,
                                contratoCliente.DiaVencimento).GetNextValidDate();
        }

        // Same-month case: a DiaVencimento of 31 with an April emission clamps to 30 April before
        // the weekend shift.
        var dias = DateTime.DaysInMonth(dataEmissao.Year, dataEmissao.Month);
        if (contratoCliente.DiaVencimento > dias)
        {
            return new DateTime(dataEmissao.Year,
                                dataEmissao.Month,
                                dias).GetNextValidDate();
        }

        return new DateTime(dataEmissao.Year,
                            dataEmissao.Month,
                            contratoCliente.DiaVencimento).GetNextValidDate();
    }
}
