using System;
using Dominio.ClassesEmpresa;

namespace Dominio.Classes;

/// <summary>
/// Representa uma transferência de valor entre duas contas bancárias.
/// </summary>
public class Transferencia : SingleEmpresaEntity
{
    /// <summary>
    /// There are two entries, an outflow at the origin and an inflow at the destination. They must
    /// be changed and cancelled together.
    /// </summary>
    public LancamentoFinanceiro LancamentoFinanceiroOrigem { get; set; }
    public LancamentoFinanceiro LancamentoFinanceiroDestino { get; set; }

    /// <summary>
    /// Empresa/Filial de destino para transferências entre filiais.
    /// Null quando a transferência é entre contas bancárias da mesma empresa.
    /// </summary>
    public Empresa FilialDestino { get; set; }

    /// <summary>
    /// Data da transferência (pode ser diferente da data de emissão dos lançamentos).
    /// </summary>
    public DateTime? Data { get; set; }

    /// <summary>
    /// Indica se a transferência foi cancelada.
    /// </summary>
    public bool Cancelado { get; set; }

    /// <summary>
    /// Indica se é uma transferência entre filiais/empresas diferentes.
    /// </summary>
    public bool EntreFiliais { get; set; }
    /// <summary>
    /// EntreFiliais should match FilialDestino, being true only when a destination branch is set.
    /// </summary>
    public string Observacoes { get; set; }
}
