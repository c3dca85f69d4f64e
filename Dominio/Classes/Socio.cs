/*
 * A PessoaBase subtype whose constructor sets TipoPessoa to Socio.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Socio : PessoaBase<Socio>
{
    public Socio()
    {
        TipoPessoa = Enumerations.TipoPessoa.Socio;
    }
}
