/*
 * Holds transport data: the ModalidadeFrete, the carrier as a Fornecedor, and the vehicle plate,
 * UF and RNTC as plain strings.
 */
using Dominio.Enumerations;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes
{
    public class Transporte
    {
        public Guid Id { get; set; }
        public ModalidadeFrete ModalidadeFrete { get; set; }
        public Fornecedor Fornecedor { get; set; }
        public string Placa { get; set; }
        public string Uf { get; set; }
        public string RNTC { get; set; }
    }
}
