/*
 * Fiscal part of a movement, with series, document model, tax regime, NF-e or CT-e data, tax
 * totals, notes and transport. It has its own Id rather than deriving from EntityDTO.
 */
using Dominio.DTO;

namespace Dominio.DTO
{
    public class MovimentoFiscalDTO
    {
        /// <summary>
        /// Creates every nested DTO up front, so readers such as MovimentoDTO.CanEnviar find a
        /// non-null Nfe unless it is later replaced with null.
        /// </summary>
        public MovimentoFiscalDTO()
        {
            Nfe = new NfeDTO();
            Cte = new CteDTO();
            ICMSTotal = new ICMSTotalDTO();
            PISTotal = new PISTotalDTO();
            COFINSTotal = new COFINSTotalDTO();
            IPITotal = new IPITotalDTO();
            ObservacaoMovimento = new ObservacaoMovimentoDTO();
            Transporte = new TransporteDTO();
        }

        public Guid Id { get; set; }
        public int Serie { get; set; }
        public Enumerations.ModeloDocumentoFiscal ModeloDocumentoFiscal { get; set; }
        public Enumerations.CodigoRegimeTributario RegimeTributarioEmitente { get; set; }
        public Guid SerieId { get; set; }
        public NfeDTO Nfe { get; set; }
        public CteDTO Cte { get; set; }
        public ICMSTotalDTO ICMSTotal { get; set; }
        public PISTotalDTO PISTotal { get; set; }
        public COFINSTotalDTO COFINSTotal { get; set; }
        public IPITotalDTO IPITotal { get; set; }
        public ObservacaoMovimentoDTO ObservacaoMovimento { get; set; }
        public decimal ValorTotalTributos { get; set; }
        public TransporteDTO Transporte { get; set; }

    }

}
