/*
 * Describes a person record with documents, tax regime, address and contact lists, plus display
 * strings used in pickers and listings. The copy constructor lets subtypes such as SocioDTO be
 * built from a generic person.
 */
using System;
using Dominio.Enumerations;
using Dominio.Extensions;

namespace Dominio.DTO
{
    public class PessoaDTO : EntityDTO
    {
        public PessoaDTO()
        {

        }

        /// <summary>
        /// Copies field by field: the source's Id goes into PessoaId, while this instance's own Id,
        /// Observacao and Empresas stay at their defaults. Codigo is set only from a non-blank
        /// CodigoStr, and a non-numeric one makes int.Parse throw. Emails and Telefones share the
        /// source's list instances, so edits to one list show in both objects.
        /// </summary>
        public PessoaDTO(PessoaDTO pessoaDTO)
        {
            if (!string.IsNullOrWhiteSpace(pessoaDTO.CodigoStr))
            {
                Codigo = int.Parse(pessoaDTO.CodigoStr);
            }

            PessoaId = pessoaDTO.Id;
            Nome = pessoaDTO.Nome;
            Fantasia = pessoaDTO.Fantasia;
            DocIdentificacao = pessoaDTO.DocIdentificacao;
            DocRegistro = pessoaDTO.DocRegistro;
            IndicadorIe = pessoaDTO.IndicadorIe;
            Emails = pessoaDTO.Emails;
            Telefones = pessoaDTO.Telefones;
            DataCadastro = pessoaDTO.DataCadastro;
            Endereco = pessoaDTO.Endereco;
            Natureza = pessoaDTO.Natureza;
            DataNascimento = pessoaDTO.DataNascimento;
            CodigoRegimeTributario = pessoaDTO.CodigoRegimeTributario;
            RegimeTributario = pessoaDTO.RegimeTributario;
            Padrao = pessoaDTO.Padrao;
        }

        public Guid PessoaId { get; set; }
        public string DocIdentificacao { get; set; }
        public string DocRegistro { get; set; }
        public NaturezaPessoa? Natureza { get; set; }
        public IndicadorIe? IndicadorIe { get; set; }
        public CodigoRegimeTributario? CodigoRegimeTributario { get; set; }
        public RegimeTributario? RegimeTributario { get; set; }
        public string Nome { get; set; }
        public string Fantasia { get; set; }
        public string Observacao { get; set; }
        public DateTime? DataNascimento { get; set; }
        public EnderecoDTO Endereco { get; set; }
        public List<TelefoneDTO> Telefones { get; set; }
        public List<EmailDTO> Emails { get; set; }
        public List<EmpresaDTO> Empresas { get; set; }

        /// <summary>
        /// A blank Fantasia falls back to the document alone, with no code. Otherwise the result is
        /// code and trade name, e.g. Codigo 12 and Fantasia "Loja" give "12 - Loja". A null
        /// document gives an empty string.
        /// </summary>
        public override string ToStr
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Fantasia))
                {
                    return DocIdentificacao ?? "";
                }
                else
                {
                    return $"{Codigo} - {Fantasia}";
                }
            }
        }

        public string ToStrSemCodigo
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Fantasia))
                {
                    return DocIdentificacao ?? "";
                }
                else
                {
                    return Fantasia ?? "";
                }
            }
        }

        /// <summary>
        /// Uses Nome even when it is blank, so the result can be just "12 - ".
        /// </summary>
        public string ToStrRazao
        {
            get
            {
                return $"{Codigo} - {Nome}";
            }
        }

        /// <summary>
        /// Null when Emails is null; otherwise the list is passed to ToEmailString with ';' as
        /// separator.
        /// </summary>
        public string DetailsEmail
        {
            get
            {
                return Emails?.ToEmailString(';');
            }
        }

        /// <summary>
        /// Same pattern as DetailsEmail, applied to Telefones.
        /// </summary>
        public string DetailsTelefone
        {
            get
            {
                return Telefones?.ToTelefoneString(';');
            }
        }

        /// <summary>
        /// A null DocIdentificacao leaves only the label "CNPJ/CPF: ".
        /// </summary>
        public string Details
        {
            get
            {
                return "CNPJ/CPF: " + DocIdentificacao;
            }
        }
    }
}
