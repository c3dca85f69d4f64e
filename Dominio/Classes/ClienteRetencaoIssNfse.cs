/*
 * Join entity between a client and an NFS-e configuration, keyed by both Guids, with an optional
 * ResponsavelRetencao that may stay null.
 */
using Dominio.Enumerations;
using System;

namespace Dominio.Classes
{
    public class ClienteRetencaoIssNfse
    {
        public Cliente Cliente { get; set; }
        public Guid ClienteId { get; set; }
        public ConfiguracaoNfse ConfiguracaoNfse { get; set; }
        public Guid ConfiguracaoNfseId { get; set; }
        public ResponsavelRetencao? ResponsavelRetencao { get; set; }
    }
}
