/*
 * Join entity pairing an NFS-e configuration with a Cnae by Guid, with a Padrao flag per link.
 */
using Dominio.Interface;
using System;

namespace Dominio.Classes
{
    public class ConfiguracaoNfseCnae
    {
        public ConfiguracaoNfse ConfiguracaoNfse { get; set; }
        public Guid ConfiguracaoNfseId { get; set; }
        public Cnae Cnae { get; set; }
        public Guid CnaeId { get; set; }
        public bool Padrao { get; set; }
    }
}
