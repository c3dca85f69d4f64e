/*
 * Pairs an Nfse DTO with its XML text under a Guid id.
 */
using System;

namespace Dominio.DTO
{
    public class XmlNfseDTO
    {
        public Guid Id { get; set; }
        public NfseDTO Nfse { get; set; }
        public string Xml { get; set; }
    }
}
