/*
 * Extends PessoaDTO with employment data (CTPS, PIS, Salario, Cargo, Departamento) and a list of
 * ContratacaoDTO records.
 */
using Dominio.Enumerations;
using System.Collections.Generic;

namespace Dominio.DTO
{
    public class FuncionarioDTO : PessoaDTO
    {
        public FuncionarioDTO(PessoaDTO pessoaDTO) : base(pessoaDTO) { }
        public FuncionarioDTO() { }

        public string CTPS { get; set; }
        public string PIS { get; set; }
        public decimal Salario { get; set; }
        public string Cargo { get; set; }
        public string Departamento { get; set; }
        public List<ContratacaoDTO> Contratacoes { get; set; }
    }
}
