/*
 * A municipal activity code with its description, linked to NFS-e configurations through the
 * ConfiguracaoNfseAtividadeMunicipio join entity, which also flags a default link.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class AtividadeMunicipio : Entity
    {
        public Guid Id { get; set; }
        public string CodigoAtividade { get; set; }
        public string Descricao { get; set; }
        public ICollection<ConfiguracaoNfseAtividadeMunicipio> ConfiguracaoAtividadesMunicipio { get; set; }
    }
}
