/*
 * Works out money and tax totals for a movement and its items, and also handles its fiscal setup,
 * stock movement, cancellation and copying from another movement. RatearValores spreads header
 * discount, surcharge, expenses and freight over the items. CalcularTotalItem then prices each
 * item and passes the item's pre-tax total to the four CalcularImposto overloads. CalcularTotais
 * sums the items back into the header and into the fiscal totals. Referenciar copies items from an
 * origin movement and runs Movimentar and CalcularTotalItem on each. Every method except
 * OperacaoInterestadual and QuantidadeConvertida changes the DTOs it receives in place.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using System.Collections.Generic;
using System.Linq;

namespace Dominio.Extensions
{
    public static class MovimentoExtensions
    {
        /// <summary>
        /// Recomputes every item first, so callers do not have to. With a null Itens it returns at
        /// once and leaves every header and fiscal total as it was. An empty list sets the totals
        /// to zero. Each fiscal total object is filled only if it already exists; none is created
        /// here.
        /// </summary>
        public static void CalcularTotais(this MovimentoDTO movimento)
        {
            if (movimento.Itens == null)
            {
                return;
            }
            foreach (ItemMovimentoDTO itemMovimento in movimento.Itens)
            {
                CalcularTotalItem(itemMovimento);
            }
            movimento.ValorDesconto = movimento.Itens?.Sum(x => x.ValorDesconto) ?? 0M;
            movimento.ValorTotal = movimento.Itens?.Sum(x => x.ValorTotal) ?? 0M;
            // Gross amount before discounts, additions and taxes, while ValorTotal includes them.
            // Items 3 x 10 and 1 x 5 give a ValorSubTotal of 35.
            movimento.ValorSubTotal = movimento.Itens?.Sum(x => x.ValorUnitario * x.Quantidade) ?? 0M;
            movimento.ValorAcrescimo = movimento.Itens?.Sum(x => x.ValorAcrescimo) ?? 0M;
            movimento.ValorFrete = movimento.Itens?.Sum(x => x.ValorFrete) ?? 0M;
            movimento.ValorDespesas = movimento.Itens?.Sum(x => x.ValorDespesas) ?? 0M;
            if (movimento.MovimentoFiscal?.ICMSTotal != null)
            {
                // An item with no fiscal data, or no ICMS block, adds 0 to each ICMS sum.
                movimento.MovimentoFiscal.ICMSTotal.BaseCalculo = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Icms?.BaseCalculo ?? 0M) ?? 0M;
                movimento.MovimentoFiscal.ICMSTotal.BaseCalculoSubstituido = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Icms?.BaseCalculoSubstituido ?? 0M) ?? 0M;
                movimento.MovimentoFiscal.ICMSTotal.Valor = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Icms?.Valor ?? 0M) ?? 0M;
                movimento.MovimentoFiscal.ICMSTotal.ValorSubstituido = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Icms?.ValorSubstituido ?? 0M) ?? 0M;
            }
            if (movimento.MovimentoFiscal?.IPITotal != null)
            {
                movimento.MovimentoFiscal.IPITotal.BaseCalculo = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Ipi?.BaseCalculo ?? 0.00M) ?? 0.00M;
                movimento.MovimentoFiscal.IPITotal.Valor = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Ipi?.Valor ?? 0.00M) ?? 0.00M;
                movimento.MovimentoFiscal.IPITotal.ValorSubstituido = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Ipi?.ValorSubstituido ?? 0.00M) ?? 0.00M;
            }
            if (movimento.MovimentoFiscal?.PISTotal != null)
            {
                movimento.MovimentoFiscal.PISTotal.BaseCalculo = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Pis?.BaseCalculo ?? 0M) ?? 0M;
                movimento.MovimentoFiscal.PISTotal.Valor = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Pis?.Valor ?? 0M) ?? 0M;
                // On the PIS and COFINS totals the substituted amount goes into a property named
                // Substituido, not ValorSubstituido as on the ICMS and IPI totals.
                movimento.MovimentoFiscal.PISTotal.Substituido = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Pis?.ValorSubstituido ?? 0M) ?? 0M;
            }
            if (movimento.MovimentoFiscal?.COFINSTotal != null)
            {
                movimento.MovimentoFiscal.COFINSTotal.BaseCalculo = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Cofins?.BaseCalculo ?? 0M) ?? 0M;
                movimento.MovimentoFiscal.COFINSTotal.Valor = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Cofins?.Valor ?? 0M) ?? 0M;
                movimento.MovimentoFiscal.COFINSTotal.Substituido = movimento.Itens?.Sum(x => x.ItemMovimentoFiscal?.Cofins?.ValorSubstituido ?? 0M) ?? 0M;
            }
        }

        /// <summary>
        /// The item total is unit price times quantity, minus discount, plus freight, expenses and
        /// surcharge; taxes are then added on top. Example: 2 x 50 = 100, minus a discount of 10,
        /// plus freight of 5, gives 95. IPI at 10% adds 9.50, so the total is 104.50.
        /// </summary>
        public static void CalcularTotalItem(this ItemMovimentoDTO itemMovimento)
        {
            // Only stored, for stock; the money amounts below use the unconverted Quantidade.
            itemMovimento.QuantidadeConvertida = QuantidadeConvertida(itemMovimento.Produto, itemMovimento.UnidadeMedida, itemMovimento.Quantidade);
            itemMovimento.ValorTotal = (itemMovimento.ValorUnitario * itemMovimento.Quantidade);
            itemMovimento.ValorTotal -= itemMovimento.ValorDesconto;
            itemMovimento.ValorTotal += itemMovimento.ValorFrete;
            itemMovimento.ValorTotal += itemMovimento.ValorDespesas;
            itemMovimento.ValorTotal += itemMovimento.ValorAcrescimo;
            // The base is captured before any tax is added, so each tax is computed on the same
            // pre-tax amount and no tax is charged on another. Because of this, the order of the
            // four calls below does not change their results.
            decimal baseCalculo = itemMovimento.ValorTotal;
            if (itemMovimento.ItemMovimentoFiscal != null)
            {
                itemMovimento.ItemMovimentoFiscal.Ipi?.CalcularImposto(baseCalculo);
                itemMovimento.ItemMovimentoFiscal.Icms?.CalcularImposto(baseCalculo);
                itemMovimento.ItemMovimentoFiscal.Cofins?.CalcularImposto(baseCalculo);
                itemMovimento.ItemMovimentoFiscal.Pis?.CalcularImposto(baseCalculo);
                // Adds the substituted IPI when it is positive, otherwise the normal IPI. Without
                // an IPI block it adds 0.
                itemMovimento.ValorTotal += itemMovimento.ItemMovimentoFiscal.Ipi != null && itemMovimento.ItemMovimentoFiscal.Ipi?.ValorSubstituido > 0
                        ? itemMovimento.ItemMovimentoFiscal.Ipi?.ValorSubstituido ?? 0M
                        : itemMovimento.ItemMovimentoFiscal.Ipi?.Valor ?? 0M;
                // The item's own ICMS is never added to the total; only the substituted amount is.
                // After CalcularImposto that amount has already had the own ICMS subtracted.
                if (itemMovimento.ItemMovimentoFiscal.Icms != null && itemMovimento.ItemMovimentoFiscal.Icms?.ValorSubstituido > 0)
                {
                    itemMovimento.ValorTotal += itemMovimento.ItemMovimentoFiscal.Icms?.ValorSubstituido ?? 0M;
                }
            }
        }

        /// <summary>
        /// Both values are rounded to cents. Without a substituted rate only ValorSubstituido is
        /// cleared, so the base set for Valor stays.
        /// </summary>
        public static void CalcularImposto(this IpiDTO ipi, decimal baseCalculo)
        {
            if (ipi.Percentual > 0.00M)
            {
                ipi.BaseCalculo = baseCalculo;
                ipi.Valor = (ipi.Percentual / 100M) * ipi.BaseCalculo;
                ipi.Valor = System.Math.Round(ipi.Valor, 2);
            }
            else
            {
                ipi.BaseCalculo = 0M;
                ipi.Valor = 0M;
            }
            // Example: a base of 200 at Percentual 5 gives a Valor of 10.00. With
            // PercentualSubstituido 0 the BaseCalculo stays at 200.
            if (ipi.PercentualSubstituido > 0.00M)
            {
                ipi.BaseCalculo = baseCalculo;
                ipi.ValorSubstituido = (ipi.PercentualSubstituido / 100M) * ipi.BaseCalculo;
                ipi.ValorSubstituido = System.Math.Round(ipi.ValorSubstituido, 2);
            }
            else
            {
                ipi.ValorSubstituido = 0M;
            }
        }

        /// <summary>
        /// Example: base 100, Percentual 18, PercentualSubstituido 18 and MVA 40. The substituted
        /// base is 140 and the substituted value 25.2. Valor is 18.00, so the substituted value
        /// ends at 25.2 - 18 = 7.2. Only Valor is rounded here.
        /// </summary>
        public static void CalcularImposto(this IcmsDTO icms, decimal baseCalculo)
        {
            if (icms.Percentual > 0.000M)
            {
                icms.BaseCalculo = baseCalculo;
            }
            else
            {
                icms.BaseCalculo = 0M;
            }
            if (icms.PercentualCreditoSimplesNacional > 0.000M)
            {
                // Uses the base as received, before any reduction, and is not rounded. When the
                // percentage is 0 this field is left as it was.
                icms.CreditoSimplesNacional = baseCalculo * (icms.PercentualCreditoSimplesNacional / 100M);
            }
            if (icms.PercentualReducao > 0.000M)
            {
                // Reduces the base that was just set, which is 0 when Percentual is 0. Example: a
                // base of 100 with a 20% reduction becomes 80.
                icms.BaseCalculo -= icms.BaseCalculo * (icms.PercentualReducao / 100M);
            }
            if (icms.PercentualSubstituido > 0.000M)
            {
                icms.BaseCalculoSubstituido = baseCalculo;
                if (icms.PercentualMVA > 0.000M)
                {
                    // MVA marks the substituted base up. For example, 40% turns 100 into 140.
                    icms.BaseCalculoSubstituido *= (1M + icms.PercentualMVA / 100M);
                }
                if (icms.PercentualReducaoSubstituido > 0.000M)
                {
                    icms.BaseCalculoSubstituido -= icms.BaseCalculoSubstituido * (icms.PercentualReducaoSubstituido / 100M);
                }
                if (icms.PercentualSubstituido > 0.000M)
                {
                    icms.ValorSubstituido = icms.BaseCalculoSubstituido * (icms.PercentualSubstituido / 100M);
                }
            }
            else
            {
                icms.BaseCalculoSubstituido = 0M;
                icms.ValorSubstituido = 0M;
            }
            // Computed from the base after reduction, so a 20% reduction of 100 at 18% gives
            // 14.40.
            if (icms.Percentual > 0.000M)
            {
                icms.Valor = (icms.Percentual / 100M) * icms.BaseCalculo;
            }
            else
            {
                icms.Valor = 0M;
            }
            icms.Valor = System.Math.Round(icms.Valor, 2);
            // Leaves the substituted value net of the own ICMS. This net amount is what
            // CalcularTotalItem adds to the item total.
            if (icms.ValorSubstituido > 0.00M)
            {
                icms.ValorSubstituido -= icms.Valor;
            }
        }

        /// <summary>
        /// When a percentage is 0, its base and values are cleared, as for IPI and ICMS.
        /// </summary>
        public static void CalcularImposto(this CofinsDTO cofins, decimal baseCalculo)
        {
            if (cofins.Percentual > 0M)
            {
                cofins.BaseCalculo = baseCalculo;
                cofins.Valor = (cofins.Percentual / 100M) * cofins.BaseCalculo;
                cofins.Valor = System.Math.Round(cofins.Valor, 2);
            }
            else
            {
                cofins.BaseCalculo = 0M;
                cofins.Valor = 0M;
            }
            if (cofins.PercentualSubstituido > 0M)
            {
                cofins.BaseCalculo = baseCalculo;
                cofins.ValorSubstituido = (cofins.PercentualSubstituido / 100M) * cofins.BaseCalculo;
                cofins.ValorSubstituido = System.Math.Round(cofins.ValorSubstituido, 2);
            }
            else
            {
                cofins.ValorSubstituido = 0M;
            }
        }

        /// <summary>
        /// Follows the same rules as the COFINS overload: the substituted rate also writes
        /// BaseCalculo, and each value is rounded to cents.
        /// </summary>
        public static void CalcularImposto(this PisDTO pis, decimal baseCalculo)
        {
            if (pis.Percentual > 0M)
            {
                pis.BaseCalculo = baseCalculo;
                pis.Valor = (pis.Percentual / 100M) * pis.BaseCalculo;
                pis.Valor = System.Math.Round(pis.Valor, 2);
            }
            else
            {
                pis.BaseCalculo = 0M;
                pis.Valor = 0M;
            }
            if (pis.PercentualSubstituido > 0M)
            {
                pis.BaseCalculo = baseCalculo;
                pis.ValorSubstituido = (pis.PercentualSubstituido / 100M) * pis.BaseCalculo;
                pis.ValorSubstituido = System.Math.Round(pis.ValorSubstituido, 2);
            }
            else
            {
                pis.ValorSubstituido = 0M;
            }
        }

        /// <summary>
        /// Discount is shared in proportion to each item's gross amount. Surcharge, expenses and
        /// freight are split equally and rounded to cents. The last item takes any remainder, so
        /// each sum matches the header exactly. Then items and header are recomputed.
        /// </summary>
        public static void RatearValores(this MovimentoDTO movimento)
        {
            // A null or empty list returns before the division by Count below.
            if (movimento.Itens == null || movimento.Itens.Count == 0)
            {
                return;
            }
            decimal tot = movimento.Itens.Sum(x => x.ValorUnitario * x.Quantidade);
            // Example: a surcharge of 10 over 3 items gives 3.33 each, which sums to 9.99. The
            // check further down then adds 0.01 to the last item, making it 3.34.
            decimal rateioAcrescimo = System.Math.Round(movimento.ValorAcrescimo / movimento.Itens.Count, 2);
            decimal rateioDespesa = System.Math.Round(movimento.ValorDespesas / movimento.Itens.Count, 2);
            decimal rateioFrete = System.Math.Round(movimento.ValorFrete / movimento.Itens.Count, 2);
            foreach (ItemMovimentoDTO item in movimento.Itens)
            {
                decimal subTot = item.Quantidade * item.ValorUnitario;
                // With a gross of 35 and a discount of 7, perc is 0.2, so items of 30 and 5 get 6
                // and 1. If the gross total is 0, every item gets 0 here and the last one then
                // receives the whole discount.
                decimal perc = tot != 0M ? movimento.ValorDesconto / tot : 0M;
                item.ValorDesconto = subTot * perc;
                item.ValorAcrescimo = rateioAcrescimo;
                item.ValorDespesas = rateioDespesa;
                item.ValorFrete = rateioFrete;
            }
            if (movimento.Itens.Sum(x => x.ValorDesconto) != movimento.ValorDesconto)
            {
                decimal dif = movimento.ValorDesconto - movimento.Itens.Sum(x => x.ValorDesconto);
                movimento.Itens.Last().ValorDesconto += dif;
            }
            if (movimento.Itens.Sum(x => x.ValorAcrescimo) != movimento.ValorAcrescimo)
            {
                decimal dif = movimento.ValorAcrescimo - movimento.Itens.Sum(x => x.ValorAcrescimo);
                movimento.Itens.Last().ValorAcrescimo += dif;
            }
            if (movimento.Itens.Sum(x => x.ValorDespesas) != movimento.ValorDespesas)
            {
                decimal dif = movimento.ValorDespesas - movimento.Itens.Sum(x => x.ValorDespesas);
                movimento.Itens.Last().ValorDespesas += dif;
            }
            if (movimento.Itens.Sum(x => x.ValorFrete) != movimento.ValorFrete)
            {
                decimal dif = movimento.ValorFrete - movimento.Itens.Sum(x => x.ValorFrete);
                movimento.Itens.Last().ValorFrete += dif;
            }
            // Since the sums were matched above, CalcularTotais writes back the same header
            // discount, surcharge, expenses and freight. It refreshes ValorTotal, ValorSubTotal
            // and the tax totals.
            foreach (ItemMovimentoDTO item in movimento.Itens)
            {
                CalcularTotalItem(item);
            }
            CalcularTotais(movimento);
        }

        /// <summary>
        /// Silently does nothing if the fiscal data, the NF-e settings or the company is null.
        /// naturezaOperacao is used without a check, so it must not be null. An existing Nfe is
        /// reused, but every field set below is overwritten on each call.
        /// </summary>
        public static void ConfigurarFiscal(this MovimentoFiscalDTO movimentoFiscal, NaturezaOperacaoDTO naturezaOperacao, ConfiguracaoNfeDTO configuracaoNfe, EmpresaDTO empresa, PessoaDTO destinatario)
        {
            if (movimentoFiscal == null || configuracaoNfe == null || empresa == null)
            {
                return;
            }
            // Falls back to the NFe model when the operation nature has none. Nfe.ModeloDocumento
            // is then copied from this result.
            movimentoFiscal.ModeloDocumentoFiscal = naturezaOperacao.ModeloDocumentoFiscal ?? ModeloDocumentoFiscal.NFe;
            movimentoFiscal.RegimeTributarioEmitente = empresa.CodigoRegimeTributario.GetValueOrDefault();
            movimentoFiscal.Nfe ??= new NfeDTO();
            movimentoFiscal.Nfe.FormatoImpressaoDanfe = configuracaoNfe.FormatoImpressaoDanfe;
            movimentoFiscal.Nfe.IdentificacaoAmbiente = configuracaoNfe.IdentificacaoAmbiente;
            movimentoFiscal.Nfe.ProcessoEmissaoNfe = configuracaoNfe.ProcessoEmissaoNfe;
            movimentoFiscal.Nfe.VersaoNfe = configuracaoNfe.VersaoNfe;
            movimentoFiscal.Nfe.RegimeTributario = empresa.CodigoRegimeTributario.GetValueOrDefault();
            movimentoFiscal.Nfe.IndicadorPresencaComprador = naturezaOperacao.IndicadorPresencaComprador.GetValueOrDefault();
            movimentoFiscal.Nfe.FinalidadeEmissaoNfe = naturezaOperacao.FinalidadeEmissaoNfe ?? FinalidadeEmissaoNfe.NFeNormal;
            movimentoFiscal.Nfe.ModeloDocumento = movimentoFiscal.ModeloDocumentoFiscal;
            movimentoFiscal.Nfe.TipoEmissaoNfe = TipoEmissaoNfe.Normal;
            movimentoFiscal.Nfe.OperacaoConsumidor = OperacaoConsumidor.ConsumidorNormal;
            // Treated as a final consumer when the recipient is a natural person, or a legal
            // entity that is not an IE contributor. A null recipient keeps ConsumidorNormal.
            if (destinatario != null && (destinatario.Natureza == NaturezaPessoa.Fisica || (destinatario.Natureza == NaturezaPessoa.Juridica && destinatario.IndicadorIe == IndicadorIe.NaoContribuinte)))
            {
                movimentoFiscal.Nfe.OperacaoConsumidor = OperacaoConsumidor.ConsumidorFinal;
            }
            // Draws a new random number on each call, replacing any number set before.
            movimentoFiscal.Nfe.GerarNumero();
        }
        
        /// <summary>
        /// naturezaOperacao must not be null. An existing stock movement is kept with its Natureza
        /// and ItemEstoque; only its quantity is refreshed. A new one is created only when none
        /// exists and itemEstoque is given.
        /// </summary>
        public static void Movimentar(this ItemMovimentoDTO itemMovimento, NaturezaOperacaoDTO naturezaOperacao, ItemEstoqueDTO itemEstoque)
        {
            itemMovimento.QuantidadeConvertida = QuantidadeConvertida(itemMovimento.Produto, itemMovimento.UnidadeMedida, itemMovimento.Quantidade);
            if (naturezaOperacao.MovimentaEstoque)
            {
                if (itemEstoque != null)
                {
                    itemMovimento.MovimentoEstoque ??= new MovimentoEstoqueDTO
                    {
                        Natureza = naturezaOperacao.NaturezaMovimento,
                        ItemEstoque = itemEstoque
                    };
                }
                if (itemMovimento.MovimentoEstoque != null)
                {
                    // Stock uses the converted quantity, so 3 boxes with a factor of 12 move 36
                    // units.
                    itemMovimento.MovimentoEstoque.Quantidade = itemMovimento.QuantidadeConvertida;
                }
            }
            else
            {
                // A nature that does not move stock drops any stock movement the item had.
                itemMovimento.MovimentoEstoque = null;
            }
        }

        /// <summary>
        /// Builds eight random digits from 0 to 9. Next's upper bound is exclusive. A leading zero
        /// gives a shorter number, and the result always fits in an int.
        /// </summary>
        private static void GerarNumero(this NfeDTO nfe)
        {
            string strNumber = "";
            System.Random rd = new System.Random();
            for (int i = 0; i < 8; i++)
            {
                strNumber += rd.Next(0, 10).ToString();
            }
            nfe.Numero = int.Parse(strNumber);
        }

        /// <summary>
        /// The situation defaults to Cancelado, but a caller can pass another value. Items with no
        /// stock movement are skipped, and a null Itens is treated as empty. Items and payment stay
        /// attached to the movement.
        /// </summary>
        public static void Cancelar(this MovimentoDTO movimento, SituacaoMovimento situacaoMovimento = SituacaoMovimento.Cancelado)
        {
            movimento.Cancelado = true;
            movimento.SituacaoMovimento = situacaoMovimento;
            movimento.Pagamento?.Cancelar();
            foreach (ItemMovimentoDTO item in movimento.Itens ?? new List<ItemMovimentoDTO>())
            {
                if (item.MovimentoEstoque == null)
                {
                    continue;
                }
                item.MovimentoEstoque.Cancelado = true;
            }
        }

        /// <summary>
        /// Appends copies of the origin's items to this movement's existing items, using this
        /// movement's operation nature for stock and tax. Each call adds the items and the
        /// reference again. Only item totals are computed here; the header totals are left for
        /// CalcularTotais.
        /// </summary>
        public static void Referenciar(this MovimentoDTO movimento, MovimentoDTO movimentoOrigem, List<ItemEstoqueDTO> itensEstoque = null, bool importPagamento = true)
        {
            if (movimento == null || movimentoOrigem == null || movimento.NaturezaOperacao == null)
            {
                return;
            }
            // Values already set on this movement are kept; the origin's are used only to fill
            // nulls.
            movimento.EmitenteDestinatario ??= movimentoOrigem.EmitenteDestinatario;
            movimento.Funcionario ??= movimentoOrigem.Funcionario;
            movimento.Itens ??= new List<ItemMovimentoDTO>();
            foreach (ItemMovimentoDTO item in movimentoOrigem.Itens ?? new List<ItemMovimentoDTO>())
            {
                // Fiscal data and stock movement are not copied; they are rebuilt below under this
                // movement's nature.
                ItemMovimentoDTO itemMovimento = new ItemMovimentoDTO
                {
                    Produto = item.Produto,
                    Quantidade = item.Quantidade,
                    QuantidadeConvertida = item.QuantidadeConvertida,
                    FatorConversao = item.FatorConversao,
                    UnidadeMedida = item.UnidadeMedida,
                    ValorUnitario = item.ValorUnitario,
                    ValorFrete = item.ValorFrete,
                    ValorAcrescimo = item.ValorAcrescimo,
                    ValorDesconto = item.ValorDesconto,
                    ValorDespesas = item.ValorDespesas,
                };
                ItemEstoqueDTO itemEstoque = null;
                // If the origin's nature is null, the first comparison is not true. The choice
                // then depends only on whether the item had a stock movement.
                if (movimentoOrigem.NaturezaOperacao?.MovimentaEstoque == false || item.MovimentoEstoque == null)
                {
                    // Looks the product up by Id in the supplied list. When itensEstoque is null,
                    // itemEstoque stays null, so Movimentar creates no new stock movement.
                    itemEstoque = itensEstoque?.FirstOrDefault(x => x.Produto?.Id == item.Produto?.Id);
                }
                else
                {
                    // Reuses the stock item the origin actually moved.
                    itemEstoque = item.MovimentoEstoque.ItemEstoque;
                }
                itemMovimento.Movimentar(movimento.NaturezaOperacao, itemEstoque);
                if (movimento.NaturezaOperacao.OperacaoFiscal && item.Produto != null)
                {
                    // Takes the tax regime from the origin's issuer and the interstate flag from
                    // this movement.
                    TributacaoExtensions.SetItemMovimentoFiscal(itemMovimento, item.Produto.ConfiguracaoFiscal, movimento.NaturezaOperacao, movimentoOrigem.Emitente?.CodigoRegimeTributario, movimento.OperacaoInterestadual());
                }
                itemMovimento.CalcularTotalItem();
                movimento.Itens.Add(itemMovimento);
            }
            if (importPagamento && movimentoOrigem.Pagamento != null)
            {
                PagamentoDTO pagamento = movimentoOrigem.Pagamento.Importar();
                foreach (ItemPagamentoDTO parcela in pagamento.Itens ?? new List<ItemPagamentoDTO>())
                {
                    // Titles are generated only when this movement's nature has a NaturezaTitulo
                    // and a counterpart is set; otherwise the installments are imported without
                    // titles.
                    if (movimento.NaturezaOperacao?.NaturezaTitulo != null && movimento.EmitenteDestinatario != null)
                    {
                        parcela.GerarTitulo(movimento.EmitenteDestinatario, movimento.Empresa, movimento.NaturezaOperacao.NaturezaTitulo);
                    }
                }
                // Replaces any payment this movement already had.
                movimento.Pagamento = pagamento;
            }
            movimento.Referenciados ??= new List<MovimentoDTO>();
            movimento.Referenciados.Add(movimentoOrigem);
        }

        /// <summary>
        /// True only when a counterpart is set, it is not the Padrao one, and its state differs
        /// from the company's. If both states resolve to null they count as equal; if only one
        /// does, they count as different.
        /// </summary>
        public static bool OperacaoInterestadual(this MovimentoDTO movimento)
        {
            if (movimento.EmitenteDestinatario != null && movimento.EmitenteDestinatario.Padrao == false)
            {
                return movimento.Empresa?.Endereco?.UF != movimento.EmitenteDestinatario?.Endereco?.UF;
            }
            return false;
        }

        /// <summary>
        /// Uses the first conversion factor whose UnidadeCom matches the unit. Example: quantity 3
        /// with a factor of 12 gives 36. With no product or no matching factor the quantity is
        /// returned unchanged.
        /// </summary>
        public static decimal QuantidadeConvertida(this ProdutoDTO produto, UnidadeMedida unidade, decimal quantidade)
        {
            if (produto == null)
            {
                return quantidade;
            }
            FatorConversaoDTO fatorConversao = produto.FatoresConversao?.FirstOrDefault(x => x.UnidadeCom == unidade);
            if (fatorConversao == null)
            {
                return quantidade;
            }
            return quantidade * fatorConversao.Fator;
        }
    }
}
