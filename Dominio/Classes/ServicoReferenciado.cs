/*
 * A join record linking a Servico to a referenced Servico, holding both navigations and their Guid
 * keys.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes;

[Table("ServicoReferenciado")]
public class ServicoReferenciado
{
    public Servico Servico { get; set; }

    public Guid ServicoId { get; set; }

    public Servico Referenciado { get; set; }

    public Guid ReferenciadoId { get; set; }
}
