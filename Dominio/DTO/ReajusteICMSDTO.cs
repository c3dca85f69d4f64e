/*
 * Pairs a CFOP, ICMS CST and rate with a matching Destino CFOP, CST and rate.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class ReajusteICMSDTO : EntityDTO
    {
        public CfopDTO? Cfop { get; set; }
        public CstICMS CstICMS { get; set; }
        public decimal Aliquota { get; set; }
        public CfopDTO? CfopDestino { get; set; }
        public CstICMS CstICMSDestino { get; set; }
        public decimal AliquotaDestino { get; set; }
    }
}
