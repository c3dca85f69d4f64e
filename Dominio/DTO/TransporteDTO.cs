/*
 * Transport data: freight modality, the Fornecedor carrying it, plate, state and RNTC. The
 * constructor sets ModalidadeFrete to SemFrete, so an untouched instance means no freight.
 */
using Dominio.Enumerations;
using System;

namespace Dominio.DTO
{
    public class TransporteDTO
    {
        public TransporteDTO()
        {
            ModalidadeFrete = ModalidadeFrete.SemFrete;
        }

        public Guid Id { get; set; }
        public ModalidadeFrete ModalidadeFrete { get; set; }
        public FornecedorDTO Fornecedor { get; set; }
        public string Placa { get; set; }
        public string Uf { get; set; }
        public string RNTC { get; set; }
    }
}
