/*
 * Extends PessoaDTO with company settings: default stock, business group, the Single, Bloqueio,
 * Mesa, Servico and MalaDireta flags, a default profit margin, the responsible contact, images and
 * whether a certificate is present.
 */
using System;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class EmpresaDTO : PessoaDTO
    {
        /// <summary>
        /// Hands an existing PessoaDTO to the base constructor, so a person already in hand can be
        /// reused as a company.
        /// </summary>
        public EmpresaDTO(PessoaDTO pessoaDTO) : base(pessoaDTO) { }
        public EmpresaDTO() { }

        public EstoqueDTO EstoquePadrao { get; set; }
        public GrupoEmpresarialDTO GrupoEmpresarial { get; set; }
        
        public bool Single { get; set; }
        
        public string InscricaoMunicipal { get; set; }

        public decimal MargemLucroPadrao { get; set; }

        public bool Bloqueio { get; set; }

        public string EmailResponsavel { get; set; }

        public string NomeResponsavel { get; set; }

        public string ImagemBox { get; set; }

        public string ImagemBanner { get; set; }
        
        public bool HasCertificate { get; set; }
        public bool Mesa { get; set; }

        public bool Servico { get; set; }

        public bool MalaDireta { get; set; }

        /// <summary>
        /// Both serializers skip GrupoSingle, so it is only set and read in memory.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool GrupoSingle { get; set; }
        
        
    }
}
