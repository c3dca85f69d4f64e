/*
 * Stores the return for an NF-e event, keyed by the access key chNFe, with status, protocol,
 * sequence number, event type and environment. The Dest fields hold the recipient's CNPJ or CPF
 * and email as returned.
 */
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.DTO
{
    public class RetornoEventoNfeDTO
    {
        public Guid Id { get; set; }
        public string chNFe { get; set; }
        public string cOrgao { get; set; }
        public int? cStat { get; set; }
        public DateTime? dhRegEvento { get; set; }
        public string nProt { get; set; }
        public int? nSeqEvento { get; set; }
        public IdentificacaoAmbiente? tpAmb { get; set; }
        public TipoEventoNfe? tpEvento { get; set; }
        public string verAplic { get; set; }
        public string xEvento { get; set; }
        public string xMotivo { get; set; }
        public string CNPJDest { get; set; }
        public string CPFDest { get; set; }
        public string emailDest { get; set; }
    }
}
