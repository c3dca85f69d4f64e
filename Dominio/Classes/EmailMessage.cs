/*
 * Records one outgoing e-mail per company: subject, body, recipient, attachment info and status
 * text, with the sending configuration, optional template and the user behind it.
 */
using Dominio.ClassesEmpresa;

using Dominio.Enumerations;

namespace Dominio.Classes;

public class EmailMessage : SingleEmpresaEntity
{
    /// <summary>
    /// Optional pointer to the record the message concerns, by Guid or numeric code, with its
    /// entity kind.
    /// </summary>
    public Guid? IdEntity { get; set; }
    public long? CodigoEntity { get; set; }
    public EntidadeRelatorio? EntitadeRelatorio { get; set; }

    public TemplateEmail? TemplateEmail { get; set; } = null!;

    public ConfiguracaoEmail ConfiguracaoEmail { get; set; } = null!;

    public string Subject { get; set; } = null!;

    public string Message { get; set; } = null!;

    public string To { get; set; } = null!;

    public Usuario Usuario { get; set; } = null!;

    public StatusEmail StatusEmail { get; set; }

    public string AttachmentInfo { get; set; } = null!;

    public string TextStatus { get; set; } = null!;
}
