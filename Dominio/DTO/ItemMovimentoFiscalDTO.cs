/*
 * Fiscal data for one movement item: NCM, CFOP, CEST, freight and tax amounts and percentages, and
 * the ICMS, COFINS, PIS and IPI blocks.
 */
using System;

namespace Dominio.DTO
{
    public class ItemMovimentoFiscalDTO
    {
        /// <summary>
        /// Creates empty Icms, Pis, Cofins and Ipi blocks so their fields can be set directly; Ncm,
        /// Cfop and Cest start null.
        /// </summary>
        public ItemMovimentoFiscalDTO()
        {
            Icms = new IcmsDTO();
            Pis = new PisDTO();
            Cofins = new CofinsDTO();
            Ipi = new IpiDTO();
        }
        
        public Guid Id { get; set; }
        public NcmDTO Ncm { get; set; }
        public CfopDTO Cfop { get; set; }
        public CestDTO Cest { get; set; }
        public decimal PercentualFrete { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal PercentualTributos { get; set; }
        public decimal ValorTributos { get; set; }
        public IcmsDTO Icms { get; set; }                
        public CofinsDTO Cofins { get; set; }
        public PisDTO Pis { get; set; }
        public IpiDTO Ipi { get; set; }
    }
}
