/*
 * Holds the ICMS data of one item: CST, rate, base and value. Parallel fields cover the
 * substituted part (rate, reduction, MVA, base and value), retained amounts, Simples Nacional
 * credit, deferral, Outras, Isentas, FCP and an optional Cest.
 */
using Dominio.Enumerations;
using System;

namespace Dominio.DTO
{
    public class IcmsDTO
    {
        public Guid Id { get; set; }
        public CstICMS Cst { get; set; }
        public decimal Percentual { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// ModalidadeBase and ModalidadeBaseSubstituido are nullable, so either base mode can stay
        /// unset.
        /// </summary>
        public ModalidadeBaseIcms? ModalidadeBase { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal PercentualReducao { get; set; }
        public decimal PercentualReducaoSubstituido { get; set; }
        public decimal PercentualSubstituido { get; set; }
        public decimal ValorSubstituido { get; set; }
        public ModalidadeBaseIcmsSubstituido? ModalidadeBaseSubstituido { get; set; }
        public decimal BaseCalculoSubstituido { get; set; }
        public decimal PercentualMVA { get; set; }
        public decimal PercentualCreditoSimplesNacional { get; set; }
        public decimal CreditoSimplesNacional { get; set; }
        public decimal BaseSubstituidoRetido { get; set; }
        public decimal SubstituidoRetido { get; set; }
        public decimal PercentualDiferimento { get; set; }
        public decimal ValorDeferimento { get; set; }
        public decimal Outras { get; set; }
        public decimal Isentas { get; set; }
        public decimal FCP { get; set; }
        public CestDTO Cest { get; set; }
    }
}
