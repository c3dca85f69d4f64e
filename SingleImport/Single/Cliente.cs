/*
 * Holds a customer's record for import: identity and tax ids, state registration indicator,
 * address fields, tax regime and codes, plus phone and email lists.
 */
using Dominio.Enumerations;
using System.Collections.Generic;

namespace SingleImport.Single
{
    public class Cliente
    {
		public int id_pessoa { get; set; }
		public string nome { get; set; }
		public string fantasia { get; set; }
		public string ie { get; set; }
		public string cpf { get; set; }
		public string cnpj { get; set; }
		public string rg { get; set; }
        /// <summary>
        /// Kept as an enum, unlike the other tax ids, which are strings.
        /// </summary>
        public IndicadorIe indicador_ie { get; set; }
		public string cep { get; set; }
		public string bairro { get; set; }
		public string complemento { get; set; }
		public string endereco { get; set; }
		public string numero { get; set; }
		public string codigo_ibge { get; set; }
		public string uf { get; set; }
		public string codigo_cest { get; set; }
		public string codigo_ncm { get; set; }
        public RegimeTributario regime_tributario { get; set; }
		/// <summary>
		/// The empty constructor leaves both lists null, so read them only after they have been
		/// assigned.
		/// </summary>
		public List<Telefone> telefones { get; set; }
		public List<Email> emails { get; set; }
        public Cliente()
        {
            
        }
    }
}
