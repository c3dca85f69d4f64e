/*
 * A person record whose constructor fixes TipoPessoa to Cliente, adding a free-text group,
 * contract links and per-configuration ISS retention settings.
 */
using Dominio.Enumerations;
using System.Collections;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class Cliente : PessoaBase<Cliente>
    {
        public Cliente()
        {
            TipoPessoa = Enumerations.TipoPessoa.Cliente;
        }

        public string Grupo { get; set; }
        public ICollection<ContratoCliente> ContratosCliente { get; set; }
        public ICollection<ClienteRetencaoIssNfse> ConfiguracaoNfseClientesRetencao { get; set; }
    }
}
