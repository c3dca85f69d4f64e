using System;

namespace Dominio.DTO
{
    public class IntermediarioNfseDTO
    {
        public Guid Id { get; set; }
        public string DocIdentificacao { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string RazaoSocial { get; set; }
        /// <summary>
        /// Nullable, so a missing municipality code stays distinct from zero.
        /// </summary>
        public int? CodigoMunicipio { get; set; }
    }
}
