/*
 * Per-company movement: nature of operation, status, optional fiscal part, number and dates,
 * issuer and recipient, employee, items, payment, header-level surcharge, discount, freight and
 * expenses, cancel flag, cash register and PDV.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Movimento : SingleEmpresaEntity
{
    public NaturezaOperacao NaturezaOperacao { get; set; } = null!;
    
    public SituacaoMovimento SituacaoMovimento { get; set; }

    public MovimentoFiscal? MovimentoFiscal { get; set; }

    public string? Numero { get; set; }

    public DateTime? DataMovimento { get; set; } = null!;

    public DateTime? DataEmissao { get; set; } = null!;

    public NaturezaMovimento NaturezaMovimento { get; set; }

    public Pessoa Emitente { get; set; } = null!;

    public Pessoa Destinatario { get; set; } = null!;

    public string Observacao { get; set; }

    public Funcionario Funcionario { get; set; }

    public ICollection<ItemMovimento> Itens { get; set; } = null!;

    public Pagamento Pagamento { get; set; } = null!;

    public bool Cancelado { get; set; }

    public decimal ValorAcrescimo { get; set; }

    public decimal ValorDesconto { get; set; }

    public decimal ValorFrete { get; set; }

    public decimal ValorDespesas { get; set; }

    /// <summary>
    /// MovimentoReferenciado holds two Movimento navigations, Movimento and Referenciado; these two
    /// collections are the inverse sides, so each link shows up once on each movement it joins.
    /// </summary>
    public ICollection<MovimentoReferenciado> ReferenciadosOrigem { get; set; } = null!;

    public ICollection<MovimentoReferenciado> ReferenciadosDestino { get; set; } = null!;

    public Caixa Caixa { get; set; }

    public Pdv Pdv { get; set; }
}
