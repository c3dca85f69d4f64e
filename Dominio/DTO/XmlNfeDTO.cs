/*
 * Pairs an Nfe DTO with its XML text under a Guid id.
 */
using System;

namespace Dominio.DTO
{
    public class XmlNfeDTO
    {
        public Guid Id { get; set; }
        public NfeDTO Nfe { get; set; }
        public string Xml { get; set; }
    }
}
