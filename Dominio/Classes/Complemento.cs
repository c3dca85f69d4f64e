/*
 * A named group of ItemComplemento entries with integer Minimo and Maximo bounds and a Status,
 * linked many-to-many to products through ComplementoProduto.
 */
using Dominio.Enumerations;
using System;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class Complemento
    {
        public Guid Id { get; set; }
        public string Descricao { get; set; }
        public int Minimo { get; set; }
        public int Maximo { get; set; }
        public Status Status { get; set; }

        public ICollection<ItemComplemento> Itens { get; set; }
        public ICollection<ComplementoProduto> ComplementoProduto { get; set; }
    }
}
