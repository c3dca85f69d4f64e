/*
 * Wrappers over System.Text.Json. FromJson returns null for a JSON null despite its non-nullable
 * type.
 */
using System.Text.Json;

namespace Dominio.Extensions;

public static class JsonExtensions
{
    public static T FromJson<T>(this string json) => JsonSerializer.Deserialize<T>(json)!;

    public static string ToJson<T>(this T value) => JsonSerializer.Serialize(value);
}
