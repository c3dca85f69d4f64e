/*
 * Holds admission and dismissal dates; IsNew stays true while Id is still Guid.Empty.
 */
using System;

namespace Dominio.DTO;

public class ContratacaoDTO
{
    public Guid Id { get; set; }
    public DateTime? DataAdmissao { get; set; }
    public DateTime? DataDemissao { get; set; }

    public bool IsNew =>
        Id == Guid.Empty;
}
