/*
 * Carries one e-mail: recipient, subject, body, attachment info, status and status text. It also
 * holds the template, mail configuration and user it belongs to, plus an optional link to a record
 * through IdEntity, CodigoEntity and EntitadeRelatorio.
 */
using System;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class EmailMessageDTO : EntityDTO
    {
        public Guid? IdEntity { get; set; }
        public long? CodigoEntity { get; set; }
        public  Enumerations.EntidadeRelatorio? EntitadeRelatorio { get; set; }
        public TemplateEmailDTO TemplateEmail{ get; set; }
        public ConfiguracaoEmailDTO ConfiguracaoEmail{ get; set; }
        public string Subject { get; set; }
        public string To { get; set; }
        public string Message { get; set; }
        public UsuarioDTO Usuario { get; set; }
        public Enumerations.StatusEmail StatusEmail { get; set; }
        public string AttachmentInfo { get; set; }
        public string TextStatus { get; set; }
        /// <summary>
        /// Both System.Text.Json and Newtonsoft.Json skip IdEmpresa, so it is neither written to
        /// nor read from JSON.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public Guid? IdEmpresa { get; set; }
    }
}
