/*
 * Holds the provider choice and the credential strings (API key, client id and secret) for a Pix
 * API.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class ApiPixDTO : EntityDTO
{
    public ProvedorPix ProvedorPix { get; set; }
    public string ApiKey { get; set; }
    public string Client_Id { get; set; }
    public string Client_Secret { get; set; }
}
