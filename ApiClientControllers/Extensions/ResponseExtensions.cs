/*
 * Converts an HttpResponseMessage into a Result, reading the body as a typed object, a stream, a
 * string or nothing, depending on the overload. Every failure path builds the same Error: numeric
 * status code, the reason phrase or "Error" when it is null, and a ProblemDetails parsed from the
 * body. For example, a 404 with an empty body gives Error(404, "Not Found", null).
 */
using Dominio.Results;
using System.Net.Http.Json;
using System.Text.Json;

namespace ApiClient.Extensions;

public static class ResponseExtensions
{
    public static async Task<Result<T>> ProcessResponse<T>(this HttpResponseMessage response)
    {
        // Only success bodies are deserialized; an error body is read as text below so it can be
        // parsed leniently.
        if (response.IsSuccessStatusCode) return await response.Content.ReadAsAsync<T>();

        var erros = await response.Content.ReadAsStringAsync();
        return new Error(((int)response.StatusCode), response.ReasonPhrase ?? "Error", GetProblemDetails(erros));
    }

    public static async Task<Result<Stream>> ProcessStreamResponse(this HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode)
        {
            // The caller receives the open content stream and is responsible for reading and
            // disposing it.
            return await response.Content.ReadAsStreamAsync();
        }
        else
        {
            var erros = await response.Content.ReadAsStringAsync();
            return new Error(((int)response.StatusCode), response.ReasonPhrase ?? "Error", GetProblemDetails(erros));
        }
    }

    public static async Task<Result<string>> ProcessStringResponse(this HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode)
        {
            return await response.Content.ReadAsStringAsync();
        }
        else
        {
            var erros = await response.Content.ReadAsStringAsync();
            return new Error(((int)response.StatusCode), response.ReasonPhrase ?? "Error", GetProblemDetails(erros));
        }
    }

    public static async Task<Result<bool>> ProcessResponse(this HttpResponseMessage response)
    {
        // Success carries no body, only true.
        if (response.IsSuccessStatusCode) return true;

        var erros = await response.Content.ReadAsStringAsync();
        return new Error(((int)response.StatusCode), response.ReasonPhrase ?? "Error", GetProblemDetails(erros));
    }

    /// <summary>
    /// Never throws. A blank body yields null. Malformed JSON yields a ProblemDetails whose detail
    /// holds the parser's message, so the failing status is still reported.
    /// </summary>
    private static ProblemDetails? GetProblemDetails(string details)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(details)) return default;

            // Default serializer options match property names case-sensitively, so JSON keys must
            // have the same casing as the ProblemDetails members. A literal null body also yields
            // null.
            return JsonSerializer.Deserialize<ProblemDetails>(details);
        }
        catch (Exception ex)
        {
            return new ProblemDetails { detail = ex.Message };
        }
    }
}
