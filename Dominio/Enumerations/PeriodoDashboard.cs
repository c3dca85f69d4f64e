/*
 * Dashboard periods; Semana is 0 and the default, even though Dia is 1.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum PeriodoDashboard
    {
        Semana = 0,
        Dia = 1,
        Quinzena = 2,
        [Description("Mês")]
        Mes = 3,
        Trimestre = 4,
        Semestre = 5,
        Ano = 6
    }
}
