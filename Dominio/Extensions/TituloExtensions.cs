/*
 * Builds instalment lists for a title from its FormaPagamento. GerarParcelas either uses
 * caller-supplied instalments or spaces due dates by the first-instalment days and the interval,
 * splitting the value equally. GerarParcelasCartaoCorporativo puts monthly instalments on the
 * card's due day and checks them against the invoice's due date. Both treat zero instalments as
 * one for cash payment and return an empty list otherwise. When instalments are built, they are
 * stored in titulo.ItemTitulos.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dominio.Extensions
{
    public static class TituloExtensions
    {
        /// <summary>
        /// Supplied instalments are used only when their count equals FormaPagamento.Parcelas;
        /// otherwise every instalment is generated. Exceptions inside are caught, and the list
        /// built so far is returned without being stored on the title.
        /// </summary>
        public static List<ItemTituloDTO> GerarParcelas(this TituloDTO titulo, List<ParcelaDTO>? parcelas = null)
        {
            List<ItemTituloDTO> itemTitulos = new List<ItemTituloDTO>();
            if (titulo.FormaPagamento == null)
                return new List<ItemTituloDTO>();

            bool usarParcelasEnviadas = parcelas != null && parcelas.Count == titulo.FormaPagamento.Parcelas;

            try
            {
                // Due dates count from the emission date, or from the current time when there is
                // none.
                DateTime dataAlterada = titulo.DataEmissao ?? DateTime.Now;

                int quantidade = titulo.FormaPagamento.Parcelas;
                if (quantidade == 0 && titulo.FormaPagamento.CondicaoPagamento == CondicaoPagamento.AVista)
                {
                    quantidade = 1;
                }
                else if (quantidade == 0)
                {
                    return itemTitulos;
                }

                // Each share is rounded to 2 places: 100.00 over 3 gives 33.33.
                decimal valor = Math.Round(titulo.Valor / quantidade, 2);

                for (int i = 1; i <= quantidade; i++)
                {
                    ItemTituloDTO itemTitulo = new ItemTituloDTO() { Parcela = i };

                    if (usarParcelasEnviadas)
                    {
                        // Matching is by Parcela number; when no supplied instalment has number i,
                        // the item keeps only its number.
                        var parcelaEnviada = parcelas?.FirstOrDefault(x => x.Parcela == i);

                        if (parcelaEnviada != null)
                        {
                            itemTitulo.DataVencimento = parcelaEnviada.DataVencimento;
                            itemTitulo.Valor = parcelaEnviada.Valor;
                            itemTitulo.Referencia = parcelaEnviada.Referencia;
                        }
                    }
                    else
                    {
                        // The first due date is the start plus DiasPrimeiraParcela, and each later
                        // one is the previous date plus IntervaloDias. Each date passes through
                        // GetNextValidDate, so a moved date also moves every date after it.
                        if (i == 1)
                            dataAlterada = dataAlterada.AddDays(titulo.FormaPagamento.DiasPrimeiraParcela).GetNextValidDate();

                        if (i != 1)
                            dataAlterada = dataAlterada.AddDays(titulo.FormaPagamento.IntervaloDias).GetNextValidDate();

                        itemTitulo.DataVencimento = dataAlterada;
                        itemTitulo.Valor = valor;
                    }

                    itemTitulos.Add(itemTitulo);
                }

                // The rounding gap goes onto the last instalment: 33.33 × 3 = 99.99, so the last
                // becomes 33.34. Supplied values get the same correction.
                if (itemTitulos.Sum(x => x.Valor) != titulo.Valor)
                {
                    decimal diferenca = titulo.Valor - itemTitulos.Sum(x => x.Valor);
                    itemTitulos.Last().Valor += diferenca;
                }

                titulo.ItemTitulos = itemTitulos;
            }
            catch (Exception ex)
            {

            }

            return itemTitulos;
        }

        /// <summary>
        /// Every instalment receives the full valor passed in; it is not divided by the count.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        public static List<ItemTituloDTO> GerarParcelasCartaoCorporativo(this TituloDTO titulo, FaturaCartaoCorporativoDTO fatura, decimal valor)
        {
            List<ItemTituloDTO> itemTitulos = new List<ItemTituloDTO>();
            try
            {
                int quantidade = titulo.FormaPagamento.Parcelas;
                if (quantidade == 0 && titulo.FormaPagamento.CondicaoPagamento == CondicaoPagamento.AVista)
                {
                    quantidade = 1;
                }
                else if (quantidade == 0)
                {
                    return itemTitulos;
                }

                // A single instalment is due exactly on the invoice's due date.
                if (quantidade == 1)
                {
                    titulo.ItemTitulos = new List<ItemTituloDTO>{
                        new ()
                        {
                             DataVencimento = fatura.VencimentoFatura,
                            Valor = valor,
                            Parcela = 1
                        }
                    };
                    return titulo.ItemTitulos;
                }

                DateTime dataAlterada = DateTime.Now;
                // Issued before the closing day, the first instalment is due on this month's due
                // day; otherwise on next month's. A month without the due day uses its last day.
                if (titulo.DataEmissao!.Value.Day < fatura.Cartao.DiaFechamento)
                {
                    dataAlterada = titulo.DataEmissao!.Value.WithDay(fatura.Cartao.DiaVencimento);
                }
                else
                {
                    dataAlterada = titulo.DataEmissao!.Value.AddMonths(1).WithDay(fatura.Cartao.DiaVencimento);
                }
                // Later instalments count whole months from the first, so a date moved to a valid
                // day does not move the ones after it.
                DateTime primeiroVencimento = dataAlterada;

                for (int i = 1; i <= quantidade; i++)
                {
                    ItemTituloDTO itemTitulo = new ItemTituloDTO() { Parcela = i };
                    // Each due date is the first due date plus i − 1 months, set to the card's due
                    // day and then adjusted by GetNextValidDate(true).
                    dataAlterada = primeiroVencimento.AddMonths(i - 1).WithDay(fatura.Cartao.DiaVencimento).GetNextValidDate(true);

                    // An instalment falling in the invoice's month and year takes the invoice's
                    // exact due date.
                    if (dataAlterada.Year == fatura.VencimentoFatura!.Value.Year && dataAlterada.Month == fatura.VencimentoFatura!.Value.Month)
                    {
                        dataAlterada = fatura.VencimentoFatura!.Value;
                    }

                    itemTitulo.DataVencimento = dataAlterada;
                    itemTitulo.Valor = valor;
                    itemTitulos.Add(itemTitulo);
                }

                // The invoice's due date must fall between the first and last instalment dates:
                // three instalments starting in March cannot belong to a January invoice.
                if (itemTitulos.Last().DataVencimento!.Value.Date < fatura.VencimentoFatura!.Value.Date || itemTitulos.First().DataVencimento!.Value.Date > fatura.VencimentoFatura!.Value.Date)
                {
                    throw new Exception("Data de emissão e quantidade de parcelas não condizem com o vencimento da Fatura");
                }

                titulo.ItemTitulos = itemTitulos;
            }
            catch (Exception ex)
            {
                throw;
            }


            return itemTitulos;
        }

        /// <summary>
        /// Only the flag is set; the title's instalments are left as they are.
        /// </summary>
        public static void Cancelar(this TituloDTO titulo)
        {
            titulo.Cancelado = true;
        }
    }
}
