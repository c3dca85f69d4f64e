/*
 * Defines a payment method: its condition, Parcelas count, days to the first installment and
 * between installments, and surcharge and discount percentages.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class FormaPagamentoDTO : EntityDTO
    {
        public string Descricao { get; set; }

        public CondicaoPagamento CondicaoPagamento { get; set; }

        public int Parcelas { get; set; }

        public int DiasPrimeiraParcela { get; set; }

        public int IntervaloDias { get; set; }

        public decimal PercentualAcrescimo { get; set; }

        public decimal PercentualDesconto { get; set; }

        public override string ToStr => $"{Codigo} - {Descricao}";
    }
}
