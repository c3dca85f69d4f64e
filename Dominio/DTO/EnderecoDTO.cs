/*
 * Holds a postal address as plain strings and formats it in three ways for display.
 */
using System;

namespace Dominio.DTO
{
    public class EnderecoDTO
    {
        public Guid Id { get; set; }
        public string CEP { get; set; }

        public string Bairro { get; set; }

        public string Complemento { get; set; }

        public string Logradouro { get; set; }

        public string Numero { get; set; }

        public string Cidade { get; set; }

        public string UF { get; set; }
        
        /// <summary>
        /// Leaves out Cidade and UF, giving "Logradouro, Numero - Bairro - CEP".
        /// </summary>
        public string GetEndereco2()
        {
            return $"{Logradouro}, {Numero} - {Bairro} - {CEP}";
        }

        /// <summary>
        /// Leaves out Bairro and CEP, giving "Logradouro, Numero / Cidade - UF".
        /// </summary>
        public string GetEndereco3()
        {
            return $"{Logradouro}, {Numero} / {Cidade} - {UF}";
        }


        /// <summary>
        /// Full form with every part in a fixed order; a null part leaves its separators in place.
        /// </summary>
        public override string ToString()
        {
            return $"{Logradouro}, {Numero}, {Bairro}, {Cidade} - {UF} - {CEP}";
        }
    }

   
}
