/*
 * Employee as a PessoaBase tagged Funcionario by its constructor, adding work-card and PIS
 * numbers, salary, role, department and its hiring records.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Funcionario : PessoaBase<Funcionario>
{
    public Funcionario() => TipoPessoa = Enumerations.TipoPessoa.Funcionario;

    public string CTPS { get; set; } = null!;
    public string PIS { get; set; } = null!;
    public decimal Salario { get; set; }
    public string Cargo { get; set; }
    public string Departamento { get; set; } = null!;

    public ICollection<Contratacao> Contratacoes { get; set; }
}
