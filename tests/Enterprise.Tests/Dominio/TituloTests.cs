using Dominio.DTO;
using Dominio.Extensions;

namespace Enterprise.Tests;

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

        Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, parcelas.Select(x => x.Valor));
        // 1 Feb 2026 is a Sunday, so the first falls on Monday and the next ones count from it.
        Assert.Equal(new DateTime?[] { new(2026, 2, 2), new(2026, 3, 4), new(2026, 4, 3) }, parcelas.Select(x => x.DataVencimento));
        Assert.Equal(new[] { 1, 2, 3 }, parcelas.Select(x => x.Parcela));
        Assert.Same(parcelas, titulo.ItemTitulos);
    }
}
