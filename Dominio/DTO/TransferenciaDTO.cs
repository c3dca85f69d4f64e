/*
 * Transfer of an amount between two financial entries, optionally to another branch, with date,
 * cancel flag and notes.
 */
using Dominio.Interface;
using System;

namespace Dominio.DTO
{
    public class TransferenciaDTO : EntityDTO, ICancellableDTO
    {
        public TransferenciaDTO()
        {
            Data = DateTime.Today;
        }

        public LancamentoFinanceiroDTO LancamentoFinanceiroOrigem { get; set; }
        public LancamentoFinanceiroDTO LancamentoFinanceiroDestino { get; set; }
        public EmpresaDTO FilialDestino { get; set; }

        public DateTime? Data { get; set; }
        public bool Cancelado { get; set; } = false;
        public bool EntreFiliais { get; set; } = false;

        public string Observacoes { get; set; }
        public decimal Valor { get; set; } = decimal.Zero;

        /// <summary>
        /// Uses the origin entry's Valor, not this DTO's; null-conditional access leaves blanks
        /// when an entry is missing. With code 12, wallets A and B and 150, it gives "12 / A -&gt;
        /// B / " then 150 in the current culture's currency.
        /// </summary>
        public override string ToStr
            => $"{Codigo} / {LancamentoFinanceiroOrigem?.CarteiraConta} -> {LancamentoFinanceiroDestino?.CarteiraConta} / {LancamentoFinanceiroOrigem?.Valor:C}";
    }
}
