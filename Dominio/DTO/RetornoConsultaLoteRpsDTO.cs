/*
 * Lot query result; NfseDTO reads SituacaoLoteRps, and a null value counts as neither authorized
 * nor processing.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{

    public class RetornoConsultaLoteRpsDTO: EntityDTO
    {
        public SituacaoLoteRps? SituacaoLoteRps { get; set; }
        public string? MensagemRetorno { get; set; }
    }
}
