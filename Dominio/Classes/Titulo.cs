/*
 * A single-company financial title linking its NaturezaTitulo, emitter and recipient Pessoa, Bem
 * and FormaPagamento. It also carries Juros and Mora amounts, notes, an origin item and its
 * ItemTitulo entries.
 */
using System;
using System.Collections.Generic;
using Dominio.ClassesEmpresa;

namespace Dominio.Classes;

public class Titulo : SingleEmpresaEntity
{
    public NaturezaTitulo Natureza { get; set; }
    public bool Cancelado { get; set; }
    /// <summary>
    /// Data de emissão do título
    /// </summary>
    public DateTime? DataEmissao { get; set; }
    public Pessoa Emitente { get; set; }
    public Pessoa Destinatario { get; set; }
    public Bem Bem { get; set; }
    public FormaPagamento FormaPagamento { get; set; }
    /// <summary>
    /// Juros and Mora are stored amounts, and nothing in this class computes them.
    /// </summary>
    public decimal Juros { get; set; }
    public decimal Mora { get; set; }
    public string Observacoes { get; set; }
    public ItemTituloOrigem ItemTituloOrigem { get; set; }
    public ICollection<ItemTitulo> ItemTitulos { get; set; }
}
