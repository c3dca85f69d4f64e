/*
 * A company-scoped cash session for one Pdv, with nullable open and close times, a shift, and the
 * Movimento, Servico and Sangria records attached to it.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using System;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class Caixa : SingleEmpresaEntity
    {
        public Pdv Pdv { get; set; }
        /// <summary>
        /// The opening balance is a financial entry, not a plain number.
        /// </summary>
        public LancamentoFinanceiro SaldoInicial { get; set; }

        public DateTime? DataAbertura { get; set; }
        public DateTime? DataFechamento { get; set; }
        public Turno Turno { get; set; }

        public ICollection<Movimento> Movimentos { get; set; }
        public ICollection<Servico> Servicos { get; set; }
        public ICollection<Sangria> Sangrias { get; set; }
    }
}
