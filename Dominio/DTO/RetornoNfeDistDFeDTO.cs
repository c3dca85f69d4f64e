/*
 * Stores one NF-e distribution query return; ultNSU and maxNSU are the last and highest sequence
 * numbers reported, and Nfes lists the documents received.
 */
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.DTO
{
    public class RetornoNfeDistDFeDTO
    {
        public Guid Id { get; set; }
        public int? cStat { get; set; }
        public string verAplic { get; set; }
        public DateTime? dhResp { get; set; }
        public string xMotivo { get; set; }
        public long ultNSU { get; set; }
        public long maxNSU { get; set; }
        public List<ManifestacaoDestinatarioDTO> Nfes { get; set; }
    }
}
