/*
 * A per-company email template with a subject, an HTML body, an optional EntidadeRelatorio target
 * and a default flag.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes;

public class TemplateEmail : EntityEmpresa<TemplateEmail>, IEntityPadrao
{
    public string Descricao { get; set; }
    public EntidadeRelatorio? Entidade { get; set; }
    public string Subject { get; set; }
    public string Html { get; set; }
    public bool Padrao { get; set; }
}
