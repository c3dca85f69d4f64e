/*
 * Describes a cash session on a PDV with its opening balance entry, shift, and opening and closing
 * times.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.DTO;

public class CaixaDTO : EntityDTO
{
    public PdvDTO Pdv { get; set; }
    public LancamentoFinanceiroDTO SaldoInicial { get; set; }
    public DateTime? DataAbertura { get; set; }
    public DateTime? DataFechamento { get; set; }
    public Turno Turno { get; set; }
    
    /// <summary>
    /// Gives day/month hour:minute of opening, adding a dash and the closing time only once it is
    /// set; a null opening prints as empty, and "/" follows the current culture's date separator.
    /// </summary>
    public override string ToString()
    {
        var data = $"{DataAbertura:dd/MM HH:mm}";
        
        if (DataFechamento.HasValue)
        {
            data += $"- {DataFechamento:dd/MM HH:mm}";
        }

        return data;
    }
}
