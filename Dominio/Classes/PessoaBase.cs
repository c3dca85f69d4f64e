/*
 * A generic base for person-like entities that keeps identity and contact data on a wrapped
 * Pessoa. The constructor creates that Pessoa, and each [NotMapped] property below only reads or
 * writes the same-named Pessoa member. Those values are therefore persisted through the Pessoa
 * navigation rather than on the derived type. Besides that navigation, TipoPessoa is the only
 * property declared here that holds its own value, and assigning a different Pessoa switches every
 * forwarded value at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes;

public class PessoaBase<T> : EntityEmpresa<T>, IEntityPadrao where T : Entity
{
    /// <summary>
    /// Creating the Pessoa here lets the forwarding properties work on a new instance; if Pessoa is
    /// later set to null, each forwarded getter and setter throws NullReferenceException.
    /// </summary>
    public PessoaBase()
    {
        Pessoa = new Pessoa();
    }

    #region Propriedades de navegação

    public Pessoa Pessoa { get; set; }

    #endregion

    #region Propriedades

    public TipoPessoa? TipoPessoa { get; set; }

    /// <summary>
    /// Codigo, DataCadastro and Status are not declared in the Pessoa class, so they come from its
    /// base type.
    /// </summary>
    [NotMapped]
    public long? Codigo
    {
        get => Pessoa.Codigo;
        set => Pessoa.Codigo = value;
    }

    [NotMapped]
    public DateTime? DataNascimento
    {
        get => Pessoa.DataNascimento;
        set => Pessoa.DataNascimento = value;
    }

    [NotMapped]
    public DateTime? DataCadastro
    {
        get => Pessoa.DataCadastro;
        set => Pessoa.DataCadastro = value;
    }

    [NotMapped]
    public Status? Status
    {
        get => Pessoa.Status;
        set => Pessoa.Status = value;
    }

    [NotMapped]
    public string DocIdentificacao
    {
        get => Pessoa.DocIdentificacao;
        set => Pessoa.DocIdentificacao = value;
    }


    [NotMapped]
    public string DocRegistro
    {
        get => Pessoa.DocRegistro;
        set => Pessoa.DocRegistro = value;
    }

    [NotMapped]
    public NaturezaPessoa? Natureza
    {
        get => Pessoa.Natureza;
        set => Pessoa.Natureza = value;
    }

    [NotMapped]
    public IndicadorIe? IndicadorIe
    {
        get => Pessoa.IndicadorIe;
        set => Pessoa.IndicadorIe = value;
    }

    [NotMapped]
    public CodigoRegimeTributario? CodigoRegimeTributario
    {
        get => Pessoa.CodigoRegimeTributario;
        set => Pessoa.CodigoRegimeTributario = value;
    }

    [NotMapped]
    public RegimeTributario? RegimeTributario
    {
        get => Pessoa.RegimeTributario;
        set => Pessoa.RegimeTributario = value;
    }

    [NotMapped]
    public string Nome
    {
        get => Pessoa.Nome;
        set => Pessoa.Nome = value;
    }

    [NotMapped]
    public string Fantasia
    {
        get => Pessoa.Fantasia;
        set => Pessoa.Fantasia = value;
    }

    [NotMapped]
    public string Observacao
    {
        get => Pessoa.Observacao;
        set => Pessoa.Observacao = value;
    }

    [NotMapped]
    public Endereco Endereco
    {
        get => Pessoa.Endereco;
        set => Pessoa.Endereco = value;
    }

    /// <summary>
    /// This hands back the Pessoa's own collection instance, so items added here land on the
    /// Pessoa.
    /// </summary>
    [NotMapped]
    public ICollection<Telefone> Telefones
    {
        get => Pessoa.Telefones;
        set => Pessoa.Telefones = value;
    }

    [NotMapped]
    public ICollection<Email> Emails
    {
        get => Pessoa.Emails;
        set => Pessoa.Emails = value;
    }

    [NotMapped]
    public bool Padrao
    {
        get => Pessoa.Padrao;
        set => Pessoa.Padrao = value;
    }

    #endregion
}
