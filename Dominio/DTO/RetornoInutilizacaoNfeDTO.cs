/*
 * Stores the return of an NF-e number-range invalidation: the range nFIni to nFFin within serie
 * and model, plus status, protocol and environment. IdStr is the return's text id, separate from
 * the Guid key, and MovimentoId ties the return to a movement.
 */
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.DTO
{
    public class RetornoInutilizacaoNfeDTO
    {
        public Guid Id { get; set; }
        public int? ano { get; set; }
        public string CNPJ { get; set; }
        public int? cStat { get; set; }
        public int? cUF { get; set; }
        public DateTime? dhRecbto { get; set; }
        public string IdStr { get; set; }
        public ModeloDocumentoFiscal? mod { get; set; }
        public string nProt { get; set; }
        public int? nFFin { get; set; }
        public int? nFIni { get; set; }
        public int? serie { get; set; }
        public IdentificacaoAmbiente? tpAmb { get; set; }
        public string verAplic { get; set; }
        public string xMotivo { get; set; }
        public Guid? MovimentoId { get; set; }
    }
}
