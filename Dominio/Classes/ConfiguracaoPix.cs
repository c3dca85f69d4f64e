/*
 * Per-company Pix setup: key type and key, the receiving bank account, and an ApiPix reference
 * holding the API credentials.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;

namespace Dominio.Classes
{
    public class ConfiguracaoPix : SingleEmpresaEntity
    {
        public TipoPix TipoPix { get; set; }
        public ContaBancaria ContaBancaria { get; set; }

        public string Chave { get; set; }
        public ApiPix ApiPix { get; set; }
    }
}
