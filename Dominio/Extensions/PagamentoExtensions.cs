/*
 * Builds payment installments and the title (TituloDTO) that records a payment item, cancels
 * payments together with their titles, and copies payment items into a new payment.
 * ItemPagamentoDTO.GerarParcelas fills the item's Parcelas from its FormaPagamento and, when
 * present, its corporate card. GerarTitulo then reads those Parcelas to build the title's items,
 * so it should run after them. Dates come from the current clock, so results depend on when the
 * methods are called.
 */
using Dominio.DTO;

namespace Dominio.Extensions;

public static class PagamentoExtensions
{
    /// <summary>
    /// Stores the new title on itemPagamento.Titulo and returns nothing; issuer and recipient are
    /// swapped depending on whether the nature has the company as issuer.
    /// </summary>
    public static void GerarTitulo(this ItemPagamentoDTO itemPagamento, PessoaDTO emitenteDestinatario, EmpresaDTO empresa, NaturezaTituloDTO naturezaTitulo)
    {
        var titulo = new TituloDTO
        {
            FormaPagamento = itemPagamento.FormaPagamento,
            Natureza = naturezaTitulo,
            Valor = itemPagamento.Valor,
            DataCadastro = DateTime.Now,
            Bem = itemPagamento.Bem
        };

        if (naturezaTitulo.EmpresaEmitente)
        {
            titulo.Destinatario = emitenteDestinatario.GetPessoaDTO();
            titulo.Emitente = empresa.GetPessoaDTO();
        }
        else
        {
            titulo.Emitente = emitenteDestinatario.GetPessoaDTO();
            titulo.Destinatario = empresa.GetPessoaDTO();
        }

        // Parcelas must already be filled by ItemPagamentoDTO.GerarParcelas for the title items to
        // match the item's installments.
        titulo.ItemTitulos = titulo.GerarParcelas(itemPagamento.Parcelas);

        // With a corporate card every installment is moved to the card's due day in its own month,
        // or to the month's last day when it is shorter, overriding whatever dates GerarParcelas
        // produced. A null date falls back to the current month.
        if (itemPagamento.CartaoCorporativo is not null)
        {
            foreach (var item in titulo.ItemTitulos)
            {
                item.DataVencimento = (item.DataVencimento ?? DateTime.Today).WithDay(itemPagamento.CartaoCorporativo.DiaVencimento).GetNextValidDate();
            }
        }
        itemPagamento.Titulo = titulo;
    }

    public static void GerarParcelas(this ItemPagamentoDTO itemPagamento)
    {
        var dataVencimento = DateTime.Now;

        if (itemPagamento.CartaoCorporativo is not null)
        {
            int ano = dataVencimento.Year;
            int mes = dataVencimento.Month;

            // A due day already past this month moves to next month. With today the 20th and
            // DiaVencimento 10, the first due date falls in the next month; with DiaVencimento 20
            // it stays in this month.
            if (itemPagamento.CartaoCorporativo.DiaVencimento < dataVencimento.Day)
                mes++;

            // December plus one becomes January of the following year.
            if (mes > 12)
            {
                mes = 1;
                ano++;
            }

            // A DiaVencimento that month lacks, such as 31 in April, falls on its last day.
            dataVencimento = new DateTime(ano, mes, 1).WithDay(itemPagamento.CartaoCorporativo.DiaVencimento);
        }

        // Without a payment form Parcelas is left as it was and the card date computed above is
        // discarded.
        if (itemPagamento.FormaPagamento is null)
            return;

        itemPagamento.Parcelas = new List<ParcelaDTO>();

        var qtdeParcelas = itemPagamento.FormaPagamento.Parcelas;

        // Zero installments counts as one only for cash (AVista); any other zero-installment form
        // leaves Parcelas as the empty list just assigned.
        if (qtdeParcelas == 0 && itemPagamento.FormaPagamento.CondicaoPagamento == Enumerations.CondicaoPagamento.AVista)
            qtdeParcelas = 1;
        else if (qtdeParcelas == 0)
            return;

        // Midpoint rounding here follows the Math.Round default; any cent lost is added back to
        // the last installment below.
        decimal valorParcela = Math.Round(itemPagamento.Valor / qtdeParcelas, 2);
        var primeiroVencimento = dataVencimento;

        for (int i = 1; i <= qtdeParcelas; i++)
        {
            var parcela = new ParcelaDTO
            {
                Parcela = i
            };
            if (itemPagamento.CartaoCorporativo is null)
            {
                // Without a card, the first installment is DiasPrimeiraParcela days from now and
                // each later one adds IntervaloDias to the previous adjusted date, so adjustments
                // carry forward.
                if (i == 1)
                    dataVencimento = dataVencimento.AddDays(itemPagamento.FormaPagamento.DiasPrimeiraParcela).GetNextValidDate();
                else
                    dataVencimento = dataVencimento.AddDays(itemPagamento.FormaPagamento.IntervaloDias).GetNextValidDate();
            }
            else
            {
                // With a card, installments after the first are one month apart, each counted from
                // the first one and moved to the card's due day.
                dataVencimento = primeiroVencimento.AddMonths(i - 1).WithDay(itemPagamento.CartaoCorporativo.DiaVencimento);
                if (i != 1)
                    dataVencimento = dataVencimento.GetNextValidDate(true);
            }
            parcela.DataVencimento = dataVencimento;


            parcela.Valor = valorParcela;
            itemPagamento.Parcelas.Add(parcela);
        }

        // With Valor 100 over 3 installments each gets 33.33, summing to 99.99, so the last
        // becomes 33.34.
        if (itemPagamento.Parcelas.Sum(x => x.Valor) != itemPagamento.Valor)
        {
            decimal dif = itemPagamento.Valor - itemPagamento.Parcelas.Sum(x => x.Valor);
            itemPagamento.Parcelas.Last().Valor += dif;
        }
    }

    /// <summary>
    /// Marks the payment cancelled and cancels each item's title; a null Itens is treated as empty
    /// and items without a title are skipped.
    /// </summary>
    public static void Cancelar(this PagamentoDTO pagamento)
    {
        pagamento.Cancelado = true;
        foreach (var item in pagamento.Itens ?? [])
        {
            if (item.Titulo is null)
                continue;

            item.Titulo.Cancelar();
        }
    }

    /// <summary>
    /// Builds a fresh payment holding copies of the source items' payment data only; Titulo,
    /// Parcelas, Bem and CartaoCorporativo are not carried over, so the copy has no titles or
    /// installments.
    /// </summary>
    public static PagamentoDTO Importar(this PagamentoDTO pagamentoOrigem)
    {
        var pagamento = new PagamentoDTO
        {
            Itens = []
        };

        foreach (var item in pagamentoOrigem.Itens ?? [])
        {
            pagamento.Itens.Add(new ItemPagamentoDTO
            {
                Acrescimo = item.Acrescimo,
                Cartao = item.Cartao,
                ContaBancariaPix = item.ContaBancariaPix,
                Desconto = item.Desconto,
                FormaPagamento = item.FormaPagamento,
                TipoPagamento = item.TipoPagamento,
                Troco = item.Troco,
                Valor = item.Valor
            });
        }


        return pagamento;
    }
}
