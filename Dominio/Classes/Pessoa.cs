/*
 * A per-company person record holding documents, tax regime codes, names, a note, an address,
 * phones, emails, NF-e settings, a birth date and a default flag. Parceiro derives from it, while
 * PessoaBase subtypes such as Socio wrap one instance and forward most of these members to it.
 */
using System;
using System.Collections.Generic;
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes;

public class Pessoa : EntityEmpresa<Pessoa>, IEntityPadrao
{
    public string DocIdentificacao { get; set; }
    public string DocRegistro { get; set; }
    public NaturezaPessoa? Natureza { get; set; }
    public IndicadorIe? IndicadorIe { get; set; }
    public CodigoRegimeTributario? CodigoRegimeTributario { get; set; }
    public RegimeTributario? RegimeTributario { get; set; }
    public string Nome { get; set; }
    public string Fantasia { get; set; }
    public string Observacao { get; set; }
    public Endereco Endereco { get; set; }
    public ICollection<Telefone> Telefones { get; set; }
    public ICollection<Email> Emails { get; set; }
    /// <summary>
    /// PessoaBase does not forward this collection.
    /// </summary>
    public ICollection<ConfiguracaoNfePessoa> ConfiguracoesNfe { get; set; }
    public DateTime? DataNascimento { get; set; }
    public bool Padrao { get; set; }
}
