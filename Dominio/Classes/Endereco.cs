/*
 * Plain address record with postal code, street, number, complement, district, city and state;
 * every text field is non-nullable yet starts null.
 */
namespace Dominio.Classes;

public class Endereco
{
    public Guid Id { get; set; }

    public string CEP { get; set; } = null!;

    public string Logradouro { get; set; } = null!;

    public string Numero { get; set; } = null!;

    public string Complemento { get; set; } = null!;

    public string Bairro { get; set; } = null!;

    public string Cidade { get; set; } = null!;

    public string UF { get; set; } = null!;
}
