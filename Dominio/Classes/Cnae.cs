/*
 * A CNAE code with its description, tied to NFS-e configurations through ConfiguracaoNfseCnae,
 * which flags a default.
 */
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class Cnae : Entity
    {
        public string CodigoCnae { get; set; }
        public string Descricao { get; set; }
        public ICollection<ConfiguracaoNfseCnae> ConfiguracaoCnaes { get; set; }
    }
}
