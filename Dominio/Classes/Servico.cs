/*
 * A single-company service record that ties a client, a service kind, an employee, a Caixa and a
 * Pdv to its Movimento, Nfse, Pagamento and service items. It also holds a cancel flag, a service
 * date, a description, and additional, discount and expense amounts.
 */
using System;
using System.Collections.Generic;
using Dominio.ClassesEmpresa;

namespace Dominio.Classes;

public class Servico : SingleEmpresaEntity
{
    public Cliente Cliente { get; set; }
    public NaturezaServico NaturezaServico { get; set; }
    public Funcionario Funcionario { get; set; }
    /// <summary>
    /// Indica se o movimento foi cancelado
    /// </summary>
    public bool Cancelado { get; set; }
    public DateTime? DataServico { get; set; }
    public decimal ValorAcrescimo { get; set; }
    public decimal ValorDesconto { get; set; }
    public decimal ValorDespesas { get; set; }
    public string Descricao { get; set; }
    public Movimento Movimento { get; set; }
    public Nfse Nfse { get; set; }
    public Pagamento Pagamento { get; set; }
    public ICollection<ItemServico> Itens { get; set; }
    /// <summary>
    /// These two collections over ServicoReferenciado each cover one side of a link between two
    /// services.
    /// </summary>
    public ICollection<ServicoReferenciado> ReferenciadosOrigem { get; set; }
    public ICollection<ServicoReferenciado> ReferenciadosDestino { get; set; }
    public Caixa Caixa { get; set; }
    public Pdv Pdv { get; set; }
}
