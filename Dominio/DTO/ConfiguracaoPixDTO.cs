/*
 * Links a Pix key and type to a bank account and to an ApiPixDTO holding its credentials.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class ConfiguracaoPixDTO : EntityDTO
{
    public TipoPix TipoPix { get; set; }
    public ContaBancariaDTO ContaBancaria { get; set; }
    public ApiPixDTO ApiPix { get; set; }
    public string Chave { get; set; }
}
