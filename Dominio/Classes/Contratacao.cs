/*
 * One employment period for a Funcionario, with nullable admission and dismissal dates.
 */
using System;

namespace Dominio.Classes
{
    public class Contratacao
    {
        public Guid Id { get; set; }
        public DateTime? DataAdmissao { get; set; }
        public DateTime? DataDemissao { get; set; }

        public Funcionario Funcionario { get; set; }
    }
}
