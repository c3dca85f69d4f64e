/*
 * A per-company report definition with an HTML template, optional entity and report type, and
 * flags named Pdf, Csv, Xml and Zip. It also holds a default flag and the NaturezaRelatorio
 * entries linking it to natureza records.
 */
using Dominio.Enumerations;
using Dominio.Interface;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class Relatorio : EntityEmpresa<Relatorio>, IEntityPadrao
    {
        public string Descricao { get; set; }
        public EntidadeRelatorio? Entidade { get; set; }
        public TipoRelatorio? Tipo { get; set; }
        public string Html { get; set; }
        public bool Pdf { get; set; }
        public bool Csv { get; set; }
        public bool Xml { get; set; }
        public bool Zip { get; set; }
        public bool Padrao { get; set; }
        public ICollection<NaturezaRelatorio> NaturezasRelatorio { get; set; }
    }
}
