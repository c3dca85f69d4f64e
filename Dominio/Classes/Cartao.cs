/*
 * Describes a card by brand, nature and Administradora, with its ItemCartao lines; it derives from
 * EntityEmpresa<Cartao> rather than SingleEmpresaEntity.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class Cartao : EntityEmpresa<Cartao>
    {
        public BandeiraCartao BandeiraCartao { get; set; }
        public Administradora Administradora { get; set; }
        public NaturezaCartao NaturezaCartao { get; set; }

        public ICollection<ItemCartao> Itens { get; set; }
    }
}
