/*
 * An email template with a subject and HTML body, tied to an optional report entity.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class TemplateEmailDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public EntidadeRelatorio? Entidade { get; set; }
        public string Subject { get; set; }
        public string Html { get; set; }
    }
}
