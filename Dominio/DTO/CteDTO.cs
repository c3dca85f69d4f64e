/*
 * Carries only a Guid Id, without EntityDTO's members.
 */
using System;

namespace Dominio.DTO;

public class CteDTO
{
    public Guid Id { get; set; }
}
