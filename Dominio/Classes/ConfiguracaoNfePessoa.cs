/*
 * Join entity linking a ConfiguracaoNfe to a Pessoa, each side held as Guid key and navigation.
 */
using System;

namespace Dominio.Classes
{
    public class ConfiguracaoNfePessoa
    {
        public Guid ConfiguracaoNfeId { get; set; }
        public ConfiguracaoNfe ConfiguracaoNfe { get; set; }

        public Guid PessoaId { get; set; }
        public Pessoa Pessoa { get; set; }
    }
}
