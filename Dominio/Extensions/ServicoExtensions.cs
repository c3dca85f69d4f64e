/*
 * Extension methods that copy one service's data into another, compute item and service totals,
 * and spread a service-level discount, surcharge and expenses over the service's items.
 * RatearValores is the main path. It gives each item its share and passes the rest of the discount
 * to the Movimento and its own RatearValores. It then puts any rounding gap on the last item and
 * recomputes totals through CalcularTotalItem and CalcularTotais. CalcularTotais adds the
 * Movimento's discount, surcharge and expenses to the item sums, so the Movimento's values feed
 * the service totals.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dominio.Extensions
{
    public static class ServicoExtensions
    {
        /// <summary>
        /// Client and employee are taken from the source only when the target has none. Source
        /// items are appended as new copies with recomputed totals, so the target keeps its own
        /// items and never shares item objects with the source. Calling this twice with the same
        /// source appends its items twice.
        /// </summary>
        public static void Referenciar(this ServicoDTO servico, ServicoDTO servicoOrigem)
        {
            if (servico == null || servicoOrigem == null)
                return;

            servico.Cliente ??= servicoOrigem.Cliente;
            servico.Funcionario ??= servicoOrigem.Funcionario;

            servico.Itens ??= new List<ItemServicoDTO>();
            foreach (ItemServicoDTO item in servicoOrigem.Itens ?? new List<ItemServicoDTO>())
            {
                ItemServicoDTO copy = new ItemServicoDTO()
                {
                    Produto = item.Produto,
                    Quantidade = item.Quantidade,
                    ValorUnitario = item.ValorUnitario,
                    ValorAcrescimo = item.ValorAcrescimo,
                    ValorDesconto = item.ValorDesconto,
                    ValorDespesas = item.ValorDespesas,
                };

                copy.CalcularTotalItem();
                servico.Itens.Add(copy);
            }

            // The target's payment is replaced by an Importar copy of the source's. Titles are
            // generated for each payment item only when the target has a NaturezaTitulo, and they
            // use the target's Cliente and Empresa, not the source's.
            if (servicoOrigem.Pagamento != null)
            {
                PagamentoDTO pagamentoCopy = servicoOrigem.Pagamento.Importar();
                foreach (var item in pagamentoCopy.Itens ?? new List<ItemPagamentoDTO>())
                {
                    if (servico.NaturezaServico?.NaturezaTitulo != null)
                    {
                        item.GerarTitulo(servico.Cliente, servico.Empresa, servico.NaturezaServico.NaturezaTitulo!);
                    }
                }

                servico.Pagamento = pagamentoCopy;
            }

            // The source is recorded as referenced; a repeated call adds it again.
            servico.Referenciados ??= new();
            servico.Referenciados.Add(servicoOrigem);
        }

        /// <summary>
        /// Each item's total is refreshed first; the service values are then rebuilt from the items
        /// rather than kept.
        /// </summary>
        public static void CalcularTotais(this ServicoDTO servico)
        {
            foreach (ItemServicoDTO itemServico in servico.Itens ?? new List<ItemServicoDTO>())
            {
                itemServico.CalcularTotalItem();
            }

            // If Itens is null, the items count as zero and the Movimento values still apply.
            // Same for surcharge and expenses below.
            servico.ValorDesconto = (servico.Itens?.Sum(x => x.ValorDesconto) ?? decimal.Zero) + (servico.Movimento?.ValorDesconto ?? 0);
            // The subtotal is price times quantity over the service's own items only. It excludes
            // item adjustments and Movimento items, unlike the three sums around it.
            servico.ValorSubTotal = servico.Itens?.Sum(x => x.ValorUnitario * x.Quantidade) ?? decimal.Zero;
            servico.ValorAcrescimo = (servico.Itens?.Sum(x => x.ValorAcrescimo) ?? decimal.Zero) + (servico.Movimento?.ValorAcrescimo ?? 0);
            servico.ValorDespesas = (servico.Itens?.Sum(x => x.ValorDespesas) ?? decimal.Zero) + (servico.Movimento?.ValorDespesas ?? 0);
        }

        /// <summary>
        /// Example: 2 × 10.00 = 20.00, minus discount 3.00, plus expenses 1.00, plus surcharge 0.50
        /// gives a ValorTotal of 18.50.
        /// </summary>
        public static void CalcularTotalItem(this ItemServicoDTO itemServico)
        {
            itemServico.ValorTotal = itemServico.ValorUnitario * itemServico.Quantidade;
            itemServico.ValorTotal = itemServico.ValorTotal - itemServico.ValorDesconto;
            itemServico.ValorTotal = itemServico.ValorTotal + itemServico.ValorDespesas;
            itemServico.ValorTotal = itemServico.ValorTotal + itemServico.ValorAcrescimo;
        }

        /// <summary>
        /// The service's current ValorDesconto, ValorAcrescimo and ValorDespesas are the amounts to
        /// distribute; CalcularTotais at the end rebuilds them from the items and the Movimento.
        /// </summary>
        public static void RatearValores(this ServicoDTO servico)
        {
            decimal subTotal = servico.Itens?.Sum(x => x.ValorUnitario * x.Quantidade) ?? decimal.Zero;

            decimal subTotalMovimento =
                servico.Movimento?.Itens?.Sum(x => x.ValorUnitario * x.Quantidade) ?? decimal.Zero;

            // Movimento items count in the base, so the discount is shared in proportion to
            // subtotal between service items and Movimento items.
            decimal total = subTotal + subTotalMovimento;
            decimal percentualDesconto = 0;
            decimal acrescimo = 0;
            decimal despesas = 0;

            servico.Itens ??= new List<ItemServicoDTO>();
            if (servico.Itens.Count > 0)
            {
                // Surcharge and expenses are split equally per item, not by value, and rounded to
                // 2 places: 10.00 over 3 items gives 3.33 each.
                acrescimo = Math.Round(servico.ValorAcrescimo / servico.Itens.Count, 2);
                despesas = Math.Round(servico.ValorDespesas / servico.Itens.Count, 2);
            }

            foreach (ItemServicoDTO itemServico in servico.Itens)
            {
                decimal totalItem = itemServico.Quantidade * itemServico.ValorUnitario;
                // Items worth nothing in total take no share here; the step below puts the
                // discount on the Movimento or on the last item.
                decimal percentualTotalItem = total == 0 ? 0 : servico.ValorDesconto / total;
                // The discount share is unrounded: discount 10.00 over items of 60.00 and 40.00
                // with no Movimento gives 6.00 and 4.00.
                itemServico.ValorDesconto = totalItem * percentualTotalItem;
                itemServico.ValorAcrescimo = acrescimo;
                itemServico.ValorDespesas = despesas;
            }

            decimal descontoMovimento = 0;
            if (servico.Movimento != null)
            {
                // The Movimento gets the part of the discount the service items did not take, then
                // splits it over its own items.
                descontoMovimento = servico.ValorDesconto - servico.Itens.Sum(x => x.ValorDesconto);
                servico.Movimento.ValorDesconto = descontoMovimento;
                servico.Movimento.RatearValores();
            }

            ItemServicoDTO? lastItem = servico.Itens.LastOrDefault();
            if (lastItem != null)
            {
                // Without a Movimento, descontoMovimento is zero, so any gap between the item
                // discounts and the service discount goes onto the last item.
                if (servico.Itens.Sum(x => x.ValorDesconto) + descontoMovimento != servico.ValorDesconto)
                {
                    decimal diferenca = servico.ValorDesconto - servico.Itens.Sum(x => x.ValorDesconto);
                    lastItem.ValorDesconto = lastItem.ValorDesconto + diferenca;
                }

                // Rounding gap example: 3.33 × 3 = 9.99 against 10.00, so the last item's
                // surcharge becomes 3.34.
                if (servico.Itens.Sum(x => x.ValorAcrescimo) != servico.ValorAcrescimo)
                {
                    decimal diferenca = servico.ValorAcrescimo - servico.Itens.Sum(x => x.ValorAcrescimo);
                    lastItem.ValorAcrescimo = lastItem.ValorAcrescimo + diferenca;
                }

                if (servico.Itens.Sum(x => x.ValorDespesas) != servico.ValorDespesas)
                {
                    decimal diferenca = servico.ValorDespesas - servico.Itens.Sum(x => x.ValorDespesas);
                    lastItem.ValorDespesas = lastItem.ValorDespesas + diferenca;
                }
            }

            // Item totals must be recomputed after the shares change, before the service totals
            // are rebuilt.
            foreach (ItemServicoDTO itemServico in servico.Itens)
            {
                itemServico.CalcularTotalItem();
            }

            servico.CalcularTotais();
        }

        /// <summary>
        /// The payment, if any, is cancelled along with the service.
        /// </summary>
        public static void Cancelar(this ServicoDTO servico)
        {
            servico.Cancelado = true;
            servico.Pagamento?.Cancelar();
        }
    }
}
