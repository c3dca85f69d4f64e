/*
 * Checks that a movement item carries its fiscal part and that part's Cfop, Ncm, Icms, Pis and
 * Cofins entries, collecting every gap instead of stopping at the first.
 */
using Dominio.DTO;
using Dominio.Results;

namespace Dominio.Extensions;

public static class ItemMovimentoExtensions
{
    /// <summary>
    /// Null item fails with no message; otherwise all missing fiscal fields are reported together,
    /// one per line.
    /// </summary>
    public static Result<bool> ValidateFiscal(this ItemMovimentoDTO? itemMovimento)
    {
        if (itemMovimento is null)
            return Result<bool>.Fail(Error.None);

        var erros = new List<string>();

        // When the fiscal part is null, the null-conditional checks below also fire, giving six
        // messages in total.
        if (itemMovimento.ItemMovimentoFiscal is null)
            erros.Add("Item fiscal não informado");

        if (itemMovimento.ItemMovimentoFiscal?.Cfop is null)
            erros.Add("Cfop não informado");

        if (itemMovimento.ItemMovimentoFiscal?.Ncm is null)
            erros.Add("Ncm não informado");

        if (itemMovimento.ItemMovimentoFiscal?.Icms is null)
            erros.Add("Icms não informado");

        if (itemMovimento.ItemMovimentoFiscal?.Pis is null)
            erros.Add("Pis não informado");

        if (itemMovimento.ItemMovimentoFiscal?.Cofins is null)
            erros.Add("Cofins não informado");

        // All messages share the single generic error code. Callers see the individual gaps only
        // in the joined text.
        if (erros.Count > 0)
            return Result<bool>.Fail(Error.ErroGenerico, string.Join("\n", erros));

        // This compiles through an implicit conversion from bool to Result<bool>.
        return true;
    }
}
