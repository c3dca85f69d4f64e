/*
 * A company-scoped settlement record: an optional settlement date plus the ItemBaixaTitulo lines
 * it groups.
 */
using Dominio.ClassesEmpresa;
using System;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class BaixaTitulo : SingleEmpresaEntity
    {
        public DateTime? DataBaixa { get; set; }
        public ICollection<ItemBaixaTitulo> Itens { get; set; }
    }
}
