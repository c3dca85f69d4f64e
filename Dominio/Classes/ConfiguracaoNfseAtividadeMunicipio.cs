/*
 * Join entity between an NFS-e configuration and a municipal activity, keyed by both Guids; Padrao
 * flags a link as the default.
 */
using System;

namespace Dominio.Classes
{
    public class ConfiguracaoNfseAtividadeMunicipio
    {
        public ConfiguracaoNfse ConfiguracaoNfse { get; set; }
        public Guid ConfiguracaoNfseId { get; set; }
        public AtividadeMunicipio AtividadeMunicipio { get; set; }
        public Guid AtividadeMunicipioId { get; set; }
        public bool Padrao { get; set; }
    }
}
