/*
 * Holds the data for one card: an optional id, its nature, brand, trade name, tax number and a
 * list of card items.
 */
using Dominio.Enumerations;
using System;
using System.Collections.Generic;

namespace SingleImport.Single
{
    public class Cartao
    {
        public int? id_cartao { get; set; }
        public NaturezaCartao natureza_cartao { get; set; }
        public string bandeira { get; set; }
        public string fantasia { get; set; }
        public string cnpj { get; set; }
        /// <summary>
        /// The empty constructor leaves this list null.
        /// </summary>
        public List<ItemCartao> ItensCartao { get; set; }
        public Cartao()
        {
            
        }
    }
}
