/*
 * Pairs an optional MovimentoDTO with a cStat code and xMotivo text.
 */
using Dominio.DTO;

namespace Dominio.Results;

public class ResultMovimento
{
    public MovimentoDTO? Movimento { get; set; }
    public int cStat { get; set; }
    public string? xMotivo { get; set; }
}
