/*
 * Result of sending an RPS lot: lot number, receipt time and protocol.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{

    public class RetornoEnvioLoteRpsDTO
    {
        public Guid Id { get; set; }
        public int NumeroLote { get; set; }
        public DateTime? DataRecebimento { get; set; }
        public string Protocolo { get; set; }
    }
}
