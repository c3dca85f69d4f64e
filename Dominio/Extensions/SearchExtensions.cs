/*
 * Turns search filter objects into JSON and back, and renders a search's active filters as one
 * line of report text. The two ToJson overloads differ in how the type is chosen: the generic one
 * uses the compile-time type, and the interface one tests the runtime type first. BuildFiltros
 * works the same way, sending each known filter class to its own builder and every other class to
 * BuildFiltrosDefault. Most builders append a "Label value, " piece for each set field and finish
 * with Trim().Trim(',') to drop the last separator. Search text is the exception: it is written
 * last and ends in a period.
 */
using System.Text.Json;
using Dominio.Enumerations;
using Dominio.Info;

namespace Dominio.Extensions;

/// <summary>
/// Serializes search filters and renders active filters as short report text.
/// </summary>
public static class SearchExtensions
{
    /// <summary>
    /// Serializes by the static type T; properties only on a runtime subtype are not written.
    /// </summary>
    public static string ToJson<T>(this T searchInfo) where T : ISearchInfo
    {
        // When the argument's static type is ISearchInfo, C# overload resolution picks the
        // non-generic ToJson below instead. This body therefore runs for variables typed as a
        // concrete class or as a generic parameter.
        return JsonSerializer.Serialize(searchInfo);
    }

    /// <summary>
    /// Casts to the concrete type so System.Text.Json writes the subtype's own properties; when
    /// serialized through the interface only its members would be written. Order matters if one of
    /// these types derives from another, since the first match wins.
    /// </summary>
    public static string ToJson(this ISearchInfo searchInfo)
    {
        // Only the nine classes tested here get their own properties written.
        // SearchItemEstoqueInfo, which BuildFiltros does handle, is not tested and falls through
        // to the final line.
        if (searchInfo is SearchClienteInfo)
            return JsonSerializer.Serialize((searchInfo as SearchClienteInfo)!);
        else if (searchInfo is SearchFuncionarioInfo)
            return JsonSerializer.Serialize((searchInfo as SearchFuncionarioInfo)!);
        else if (searchInfo is SearchPessoaInfo)
            return JsonSerializer.Serialize((searchInfo as SearchPessoaInfo)!);
        else if (searchInfo is SearchTituloInfo)
            return JsonSerializer.Serialize((searchInfo as SearchTituloInfo)!);
        else if (searchInfo is SearchLancamentoFinanceiroInfo)
            return JsonSerializer.Serialize((searchInfo as SearchLancamentoFinanceiroInfo)!);
        else if (searchInfo is SearchNfseInfo)
            return JsonSerializer.Serialize((searchInfo as SearchNfseInfo)!);
        else if (searchInfo is SearchServicoInfo)
            return JsonSerializer.Serialize((searchInfo as SearchServicoInfo)!);
        else if (searchInfo is SearchNfeInfo)
            return JsonSerializer.Serialize((searchInfo as SearchNfeInfo)!);
        else if (searchInfo is SearchMovimentoInfo)
            return JsonSerializer.Serialize((searchInfo as SearchMovimentoInfo)!);

        // Untested implementations are written through the interface type, so only ISearchInfo
        // members appear. A null searchInfo matches no is-test and also ends here, where the
        // serializer writes the JSON literal null.
        return JsonSerializer.Serialize(searchInfo);
    }

    /// <summary>
    /// Blank or whitespace text yields null instead of a parse exception; malformed JSON still
    /// throws.
    /// </summary>
    public static T? SearchInfoFromJson<T>(this string json) where T : SearchInfo
    {
        if (string.IsNullOrWhiteSpace(json))
            return default;

        // With default options, property names must match case-sensitively, absent properties keep
        // their defaults, and the text "null" gives a null result.
        return JsonSerializer.Deserialize<T>(json);
    }

    /// <summary>
    /// Dispatches to the builder for the runtime type; any other type gets only status and search
    /// text.
    /// </summary>
    public static string BuildFiltros(this ISearchInfo searchInfo)
    {
        // SearchPessoaInfo, SearchNfseInfo and SearchMovimentoInfo have no builder here, so they
        // get the default status-and-search text.
        if (searchInfo is SearchClienteInfo)
            return BuildFiltrosCliente((searchInfo as SearchClienteInfo)!);
        else if (searchInfo is SearchFuncionarioInfo)
            return BuildFiltrosFuncionario((searchInfo as SearchFuncionarioInfo)!);
        else if (searchInfo is SearchTituloInfo)
            return BuildFiltrosTitulo((searchInfo as SearchTituloInfo)!);
        else if (searchInfo is SearchLancamentoFinanceiroInfo)
            return BuildFiltrosLancamentoFinanceiro((searchInfo as SearchLancamentoFinanceiroInfo)!);
        else if (searchInfo is SearchNfeInfo)
            return BuildFiltrosNfe((searchInfo as SearchNfeInfo)!);
        else if (searchInfo is SearchServicoInfo)
            return BuildFiltrosServico((searchInfo as SearchServicoInfo)!);
        else if (searchInfo is SearchItemEstoqueInfo)
            return BuildFiltrosItemEstoque((searchInfo as SearchItemEstoqueInfo)!);

        // A null searchInfo also reaches this call, and the first member access there throws.
        return BuildFiltrosDefault(searchInfo);
    }

    public static string BuildFiltrosDefault(this ISearchInfo searchInfo)
    {
        string filtros = string.Empty;


        if (searchInfo.Status is not null && searchInfo.Status != SearchEntityStatus.Todos)
        {
            if (searchInfo.Status.HasValue)
                filtros += $"Status: {searchInfo.Status.ToString()}s, ";
        }

        // The trailing period survives the final Trim(','), so output with search text ends in "."
        // rather than ",".
        if (!string.IsNullOrWhiteSpace(searchInfo.Search))
            filtros += $"Param.: {searchInfo.Search}.";


        // Trims the trailing space and comma; for status only, "Status: Ativos, " becomes "Status:
        // Ativos".
        return filtros.Trim().Trim(',');
    }

    /// <summary>
    /// Only the launch date range; empty string when neither end is set.
    /// </summary>
    public static string BuildFiltrosMovimentoCaixaSintetico(this SearchLancamentoFinanceiroInfo searchInfo)
    {
        // There is no trailing separator in this text, so the result is returned without trimming.
        string filtros = string.Empty;

        if (searchInfo.DataLancamentoInicio.HasValue || searchInfo.DataLancamentoFinal.HasValue)
        {
            filtros += "Data = ";
            // Both ends print as "start à end" in dd/MM/yyyy, a start alone as "a partir de
            // start", and an end alone as "até end".
            if (searchInfo.DataLancamentoInicio.HasValue && searchInfo.DataLancamentoFinal.HasValue)
                filtros += $"{searchInfo.DataLancamentoInicio:dd/MM/yyyy} à {searchInfo.DataLancamentoFinal:dd/MM/yyyy}";
            else if (searchInfo.DataLancamentoInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataLancamentoInicio:dd/MM/yyyy}";
            else if (searchInfo.DataLancamentoFinal.HasValue)
                filtros += $"até {searchInfo.DataLancamentoFinal:dd/MM/yyyy}";
        }

        return filtros;
    }

    /// <summary>
    /// Unlike the other builders, this one takes no this parameter, so it cannot be called as an
    /// extension method. BuildFiltros and other callers use it as a plain static method.
    /// </summary>
    public static string BuildFiltrosLancamentoFinanceiro(SearchLancamentoFinanceiroInfo searchInfo)
    {
        string filtros = string.Empty;

        if (!string.IsNullOrWhiteSpace(searchInfo.Carteira))
            filtros += $"Carteira = {searchInfo.Carteira}, ";

        if (!string.IsNullOrWhiteSpace(searchInfo.Conta))
            filtros += $"Conta = {searchInfo.Conta}, ";

        // Every piece, including the date range, ends in ", ". With Carteira and a start date set,
        // the result after trimming is "Carteira = X, Data = a partir de dd/MM/yyyy".
        if (searchInfo.DataLancamentoInicio.HasValue || searchInfo.DataLancamentoFinal.HasValue)
        {
            filtros += "Data = ";
            if (searchInfo.DataLancamentoInicio.HasValue && searchInfo.DataLancamentoFinal.HasValue)
                filtros += $"{searchInfo.DataLancamentoInicio:dd/MM/yyyy} à {searchInfo.DataLancamentoFinal:dd/MM/yyyy}, ";
            else if (searchInfo.DataLancamentoInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataLancamentoInicio:dd/MM/yyyy}, ";
            else if (searchInfo.DataLancamentoFinal.HasValue)
                filtros += $"até {searchInfo.DataLancamentoFinal:dd/MM/yyyy}, ";
        }

        // Trim() removes the final space so that Trim(',') can reach the comma. Neither call
        // touches inner separators.
        return filtros.Trim().Trim(',');
    }

    /// <summary>
    /// Pieces are written in this order: status, group, city or state, search text.
    /// </summary>
    public static string BuildFiltrosCliente(this SearchClienteInfo searchInfo)
    {
        string filtros = string.Empty;


        if (searchInfo.Status is not null && searchInfo.Status != SearchEntityStatus.Todos)
        {
            if (searchInfo.Status.HasValue)
                filtros += $"Status: {searchInfo.Status.ToString()}s, ";
        }

        if (!string.IsNullOrWhiteSpace(searchInfo.Grupo))
            filtros += $"Grupo: {searchInfo.Grupo}, ";

        // Cidade is shown with Uf; Uf alone is shown only when there is no city.
        if (!string.IsNullOrWhiteSpace(searchInfo.Cidade))
            filtros += $"Cidade: {searchInfo.Cidade} - {searchInfo.Uf}, ";
        else if (!string.IsNullOrWhiteSpace(searchInfo.Uf))
            filtros += $"Uf: {searchInfo.Uf}, ";

        // Search text must stay the last piece, because its closing period would otherwise sit in
        // the middle of the list.
        if (!string.IsNullOrWhiteSpace(searchInfo.Search))
            filtros += $"Param.: {searchInfo.Search}.";


        return filtros.Trim().Trim(',');
    }

    /// <summary>
    /// Uses the same layout as the client builder, with department and position inserted after
    /// status.
    /// </summary>
    public static string BuildFiltrosFuncionario(this SearchFuncionarioInfo searchInfo)
    {
        string filtros = string.Empty;


        if (searchInfo.Status is not null && searchInfo.Status != SearchEntityStatus.Todos)
        {
            if (searchInfo.Status.HasValue)
                filtros += $"Status: {searchInfo.Status.ToString()}s, ";
        }

        if (!string.IsNullOrWhiteSpace(searchInfo.Departamento))
            filtros += $"Departamento: {searchInfo.Departamento}, ";

        if (!string.IsNullOrWhiteSpace(searchInfo.Cargo))
            filtros += $"Cargo: {searchInfo.Cargo}, ";

        // Uf is printed after the city whatever its value. A blank Uf leaves "Cidade: X - " in the
        // text.
        if (!string.IsNullOrWhiteSpace(searchInfo.Cidade))
            filtros += $"Cidade: {searchInfo.Cidade} - {searchInfo.Uf}, ";
        else if (!string.IsNullOrWhiteSpace(searchInfo.Uf))
            filtros += $"Uf: {searchInfo.Uf}, ";

        if (!string.IsNullOrWhiteSpace(searchInfo.Search))
            filtros += $"Param.: {searchInfo.Search}.";

        return filtros.Trim().Trim(',');
    }

    public static string BuildFiltrosTitulo(this SearchTituloInfo searchInfo)
    {
        string filtros = string.Empty;


        // Appears only when the nature id is set, though the text shows the name.
        if (searchInfo.IdNaturezaTitulo is not null)
            filtros += $"Natureza: {searchInfo.NaturezaTitulo}, ";

        // Only one party filter is shown: the first set among type, issuer, recipient and person.
        if (searchInfo.TipoTitulo is not null)
            filtros += $"Tipo de Título: {searchInfo.TipoTitulo.GetDescriptionEnum()}, ";
        else if (searchInfo.IdEmitente is not null)
            filtros += $"Emitente: {searchInfo.Emitente}, ";
        else if (searchInfo.IdDestinatario is not null)
            filtros += $"Destinatário: {searchInfo.Destinatario}, ";
        else if (searchInfo.IdPessoa is not null)
            filtros += $"Emitente/Destinatário: {searchInfo.Pessoa}, ";

        // Each range shows both ends, or "a partir de" for start only, or "até" for end only.
        if (searchInfo.DataEmissaoInicio.HasValue || searchInfo.DataEmissaoFinal.HasValue)
        {
            // The four date ranges below repeat one pattern, each piece ending in ", " for the
            // final trim.
            filtros += "Data de Emissão = ";
            if (searchInfo.DataEmissaoInicio.HasValue && searchInfo.DataEmissaoFinal.HasValue)
                filtros += $"{searchInfo.DataEmissaoInicio:dd/MM/yyyy} à {searchInfo.DataEmissaoFinal:dd/MM/yyyy}, ";
            else if (searchInfo.DataEmissaoInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataEmissaoInicio:dd/MM/yyyy}, ";
            else if (searchInfo.DataEmissaoFinal.HasValue)
                filtros += $"até {searchInfo.DataEmissaoFinal:dd/MM/yyyy}, ";
        }

        if (searchInfo.DataPeriodoInicio.HasValue || searchInfo.DataPeriodoFinal.HasValue)
        {
            filtros += "Período = ";
            if (searchInfo.DataPeriodoInicio.HasValue && searchInfo.DataPeriodoFinal.HasValue)
                filtros += $"{searchInfo.DataPeriodoInicio:dd/MM/yyyy} à {searchInfo.DataPeriodoFinal:dd/MM/yyyy}, ";
            else if (searchInfo.DataPeriodoInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataPeriodoInicio:dd/MM/yyyy}, ";
            else if (searchInfo.DataPeriodoFinal.HasValue)
                filtros += $"até {searchInfo.DataPeriodoFinal:dd/MM/yyyy}, ";
        }

        if (searchInfo.DataVencimentoInicio.HasValue || searchInfo.DataVencimentoFinal.HasValue)
        {
            filtros += "Data de Vencimento = ";
            if (searchInfo.DataVencimentoInicio.HasValue && searchInfo.DataVencimentoFinal.HasValue)
                filtros += $"{searchInfo.DataVencimentoInicio:dd/MM/yyyy} à {searchInfo.DataVencimentoFinal:dd/MM/yyyy}, ";
            else if (searchInfo.DataVencimentoInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataVencimentoInicio:dd/MM/yyyy}, ";
            else if (searchInfo.DataVencimentoFinal.HasValue)
                filtros += $"até {searchInfo.DataVencimentoFinal:dd/MM/yyyy}, ";
        }

        if (searchInfo.DataPagamentoInicio.HasValue || searchInfo.DataPagamentoFinal.HasValue)
        {
            filtros += "Data de Pagamento = ";
            if (searchInfo.DataPagamentoInicio.HasValue && searchInfo.DataPagamentoFinal.HasValue)
                filtros += $"{searchInfo.DataPagamentoInicio:dd/MM/yyyy} à {searchInfo.DataPagamentoFinal:dd/MM/yyyy}, ";
            else if (searchInfo.DataPagamentoInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataPagamentoInicio:dd/MM/yyyy}, ";
            else if (searchInfo.DataPagamentoFinal.HasValue)
                filtros += $"até {searchInfo.DataPagamentoFinal:dd/MM/yyyy}, ";
        }

        // Only an explicit true adds these flags; null or false adds nothing.
        if (searchInfo.Faturados == true)
            filtros += $"Faturados, ";

        // Faturados and Vencidos can both appear; each is a bare word without a label.
        if (searchInfo.Vencidos == true)
            filtros += $"Vencidos, ";

        // All pieces in this builder end with ", ", so with every filter empty the result is an
        // empty string.
        return filtros.Trim().Trim(',');
    }

    /// <summary>
    /// This builder is private, so it is reached only through BuildFiltros. Its single range comes
    /// from DataInicio/DataFinal but is labelled as the emission date.
    /// </summary>
    private static string BuildFiltrosServico(this SearchServicoInfo searchInfo)
    {
        string filtros = string.Empty;


        if (searchInfo.DataInicio.HasValue || searchInfo.DataFinal.HasValue)
        {
            filtros += "Data de Emissão = ";
            if (searchInfo.DataInicio.HasValue && searchInfo.DataFinal.HasValue)
                filtros += $"{searchInfo.DataInicio:dd/MM/yyyy} à {searchInfo.DataFinal:dd/MM/yyyy}, ";
            else if (searchInfo.DataInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataInicio:dd/MM/yyyy}, ";
            else if (searchInfo.DataFinal.HasValue)
                filtros += $"até {searchInfo.DataFinal:dd/MM/yyyy}, ";
        }

        // With neither date set, nothing is appended and the result is empty.
        return filtros.Trim().Trim(',');
    }

    /// <summary>
    /// Shows the emission range and then the movement range, each by the shared start/end pattern.
    /// </summary>
    public static string BuildFiltrosNfe(this SearchNfeInfo searchInfo)
    {
        string filtros = string.Empty;


        if (searchInfo.DataEmissaoInicio.HasValue || searchInfo.DataEmissaoFinal.HasValue)
        {
            filtros += "Data de Emissão = ";
            if (searchInfo.DataEmissaoInicio.HasValue && searchInfo.DataEmissaoFinal.HasValue)
                filtros += $"{searchInfo.DataEmissaoInicio:dd/MM/yyyy} à {searchInfo.DataEmissaoFinal:dd/MM/yyyy}, ";
            else if (searchInfo.DataEmissaoInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataEmissaoInicio:dd/MM/yyyy}, ";
            else if (searchInfo.DataEmissaoFinal.HasValue)
                filtros += $"até {searchInfo.DataEmissaoFinal:dd/MM/yyyy}, ";
        }

        if (searchInfo.DataMovimentoInicio.HasValue || searchInfo.DataMovimentoFinal.HasValue)
        {
            filtros += "Data do Movimento = ";
            if (searchInfo.DataMovimentoInicio.HasValue && searchInfo.DataMovimentoFinal.HasValue)
                filtros += $"{searchInfo.DataMovimentoInicio:dd/MM/yyyy} à {searchInfo.DataMovimentoFinal:dd/MM/yyyy}, ";
            else if (searchInfo.DataMovimentoInicio.HasValue)
                filtros += $"a partir de {searchInfo.DataMovimentoInicio:dd/MM/yyyy}, ";
            else if (searchInfo.DataMovimentoFinal.HasValue)
                filtros += $"até {searchInfo.DataMovimentoFinal:dd/MM/yyyy}, ";
        }

        return filtros.Trim().Trim(',');
    }

    /// <summary>
    /// Separators here are " = " rather than the ": " used by the person builders; the search text
    /// keeps "Param.:".
    /// </summary>
    public static string BuildFiltrosItemEstoque(this SearchItemEstoqueInfo searchInfo)
    {
        string filtros = string.Empty;

        if (!string.IsNullOrWhiteSpace(searchInfo.Grupo))
            filtros += $"Grupo = {searchInfo.Grupo}, ";

        if (!string.IsNullOrWhiteSpace(searchInfo.Localizacao))
            filtros += $"Local. = {searchInfo.Localizacao}, ";

        // Search text ends with a period instead of a comma, so it must stay last for the final
        // trim to work.
        if (!string.IsNullOrWhiteSpace(searchInfo.Search))
            filtros += $"Param.: {searchInfo.Search}.";

        // Without search text, the trim removes the trailing ", " after Local. or Grupo.
        return filtros.Trim().Trim(',');
    }
}
