/*
 * Carries an email message together with the list of entity ids it targets.
 */
using System.Text.Json;
using Dominio.DTO;
using Dominio.Enumerations;

namespace Dominio.Info;

public class BatchEmailInfo
{      
    public EmailMessageDTO? EmailMessage { get; set; }
    public List<Guid>? EntitiesId { get; set; }
    
}
