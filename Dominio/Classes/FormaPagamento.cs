/*
 * Per-company payment method: payment condition, installment count, days to the first installment
 * and between installments, surcharge and discount percentages, a default flag and the allowed
 * payment types.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class FormaPagamento : EntityEmpresa<FormaPagamento>, Dominio.Interface.IEntityPadrao
{
    public string Descricao { get; set; } = null!;

    public CondicaoPagamento CondicaoPagamento { get; set; }
    public int Parcelas { get; set; }
    public int DiasPrimeiraParcela { get; set; }
    public int IntervaloDias { get; set; }
    public decimal PercentualAcrescimo { get; set; }
    public decimal PercentualDesconto { get; set; }
    public bool Padrao { get; set; }
    public ICollection<FormaPagamentoTipoPagamento> Tipos { get; set; } = null!;
}
