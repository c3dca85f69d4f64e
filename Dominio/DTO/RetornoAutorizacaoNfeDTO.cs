/*
 * Stores an NF-e authorization return; the lower-case names mirror the return's XML tags, such as
 * the cStat status code, the xMotivo reason and the nProt protocol.
 */
namespace Dominio.DTO
{
    public class RetornoAutorizacaoNfeDTO
    {
        public Guid Id { get; set; }
        public int? cStat { get; set; }
        public string xMotivo { get; set; }
        public string verAplic { get; set; }
        public string chNFe { get; set; }
        public string digVal { get; set; }
        public string nProt { get; set; }
        public string nRec { get; set; }
        public DateTime? dhRecbto { get; set; }
    }
}
