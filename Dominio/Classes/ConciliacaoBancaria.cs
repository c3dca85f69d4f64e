/*
 * A company-scoped reconciliation point: a bank account, an optional date and an optional balance.
 */
using Dominio.ClassesEmpresa;
using System;

namespace Dominio.Classes
{
    public class ConciliacaoBancaria : SingleEmpresaEntity
    {
        public ContaBancaria ContaBancaria { get; set; }
        public DateTime? Data { get; set; }
        public decimal? Saldo { get; set; }
    }
}
