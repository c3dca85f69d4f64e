/*
 * Supplier as a PessoaBase whose constructor fixes TipoPessoa to Fornecedor.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Fornecedor : PessoaBase<Fornecedor>
{
    public Fornecedor() => TipoPessoa = Enumerations.TipoPessoa.Fornecedor;
}
