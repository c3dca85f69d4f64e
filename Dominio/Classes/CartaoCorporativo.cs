/*
 * A company-scoped corporate card with closing and due day numbers, its items and the titles
 * billed against it.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class CartaoCorporativo : SingleEmpresaEntity
    {
        public string Descricao { get; set; }
        public int DiaVencimento { get; set; }
        public int DiaFechamento { get; set; }
        /// <summary>
        /// Nullable enum, so a card may have no administrator category; AdministradoraCartao below
        /// is a separate entity link.
        /// </summary>
        public AdministradoraCartaoCorporativo? Administradora { get; set; }
        public Administradora AdministradoraCartao { get; set; }
        public ICollection<ItemCartaoCorporativo> Itens { get; set; }
        public ICollection<TituloCartaoCorporativo> Titulos { get; set; }
    }
}
