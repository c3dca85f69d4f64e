namespace SingleImport.Single
{
    using Dominio.DTO;
    using Dominio.Enumerations;
    using System.Collections.Generic;

    /// <summary>
    /// Representa a classe de fornecedor.
    /// </summary>
    public class Fornecedor
    {
        /// <summary>
        /// Obtém ou define o ID da pessoa.
        /// </summary>
        public int id_pessoa { get; set; }

        /// <summary>
        /// Obtém ou define o nome.
        /// </summary>
        public string nome { get; set; }

        /// <summary>
        /// Obtém ou define a fantasia.
        /// </summary>
        public string fantasia { get; set; }

        /// <summary>
        /// Obtém ou define a IE.
        /// </summary>
        public string ie { get; set; }

        /// <summary>
        /// Obtém ou define o CPF.
        /// </summary>
        public string cpf { get; set; }

        /// <summary>
        /// Obtém ou define o CNPJ.
        /// </summary>
        public string cnpj { get; set; }

        /// <summary>
        /// Obtém ou define o RG.
        /// </summary>
        public string rg { get; set; }

        /// <summary>
        /// Obtém ou define o indicador IE.
        /// </summary>
        public IndicadorIe indicador_ie { get; set; }

        /// <summary>
        /// Obtém ou define o CEP.
        /// </summary>
        public string cep { get; set; }

        /// <summary>
        /// Obtém ou define o bairro.
        /// </summary>
        public string bairro { get; set; }

        /// <summary>
        /// Obtém ou define o complemento.
        /// </summary>
        public string complemento { get; set; }

        /// <summary>
        /// Obtém ou define o endereço.
        /// </summary>
        public string endereco { get; set; }

        /// <summary>
        /// Obtém ou define o número.
        /// </summary>
        public string numero { get; set; }

        /// <summary>
        /// Obtém ou define o código IBGE.
        /// </summary>
        public string codigo_ibge { get; set; }

        /// <summary>
        /// Obtém ou define o regime tributário.
        /// </summary>
        public RegimeTributario regime_tributario { get; set; }

        /// <summary>
        /// Obtém ou define os telefones.
        /// </summary>
        public List<Telefone> telefones { get; set; }

        /// <summary>
        /// Obtém ou define os emails.
        /// </summary>
        public List<Email> emails { get; set; }
    }
}
