/*
 * A person record whose constructor fixes its TipoPessoa to Administradora on creation.
 */
using Dominio.Enumerations;

namespace Dominio.Classes
{
    public class Administradora : PessoaBase<Administradora>
    {
        public Administradora()
        {
            TipoPessoa = Enumerations.TipoPessoa.Administradora;
        }
    }
}
