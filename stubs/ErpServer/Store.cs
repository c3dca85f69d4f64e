// Stand-in server's memory: the records of each route prefix, as JSON, with the company
// (Empresa header) they were saved under; seeded records belong to every company.
using System.Text.Json.Nodes;

namespace ErpServer;

public class Store
{
    private readonly Dictionary<string, List<(Guid? Empresa, JsonObject Registro)>> _prefixos = new(StringComparer.OrdinalIgnoreCase);

    public Store(JsonObject? seed)
    {
        foreach (var (prefixo, registros) in seed ?? new JsonObject())
            foreach (var registro in registros!.AsArray())
                Inserir(prefixo, registro!.DeepClone().AsObject(), null);
    }

    /// <summary>Property by name, ignoring case (the client sends camelCase, seeds may not).</summary>
    public static JsonNode? Prop(JsonObject o, string nome) =>
        o.FirstOrDefault(p => string.Equals(p.Key, nome, StringComparison.OrdinalIgnoreCase)).Value;

    public static Guid? Id(JsonObject o) => Guid.TryParse((string?)Prop(o, "Id"), out var id) ? id : null;

    public static long? Codigo(JsonObject o) => Prop(o, "Codigo") is JsonValue v && v.TryGetValue(out long codigo) ? codigo : null;

    public static string Digitos(string? texto) => new((texto ?? "").Where(char.IsDigit).ToArray());

    public IEnumerable<JsonObject> Registros(string prefixo, Guid? empresa)
    {
        lock (_prefixos)
            return Lista(prefixo).Where(r => r.Empresa is null || r.Empresa == empresa).Select(r => r.Registro).ToList();
    }

    /// <summary>
    /// Stores a new record: the next Codigo when it has none, and a new Id to it and to every
    /// nested object whose Id is empty.
    /// </summary>
    public JsonObject Inserir(string prefixo, JsonObject registro, Guid? empresa)
    {
        lock (_prefixos)
        {
            var lista = Lista(prefixo);
            if (Codigo(registro) is null or 0)
                Definir(registro, "Codigo", lista.Select(r => Codigo(r.Registro) ?? 0).DefaultIfEmpty(0).Max() + 1);
            if (Prop(registro, "Id") is null) Definir(registro, "Id", Guid.Empty.ToString());
            DarIds(registro);
            lista.Add((empresa, registro));
            return registro;
        }
    }

    public JsonObject? Substituir(string prefixo, JsonObject registro, Guid? empresa)
    {
        lock (_prefixos)
        {
            var lista = Lista(prefixo);
            var i = lista.FindIndex(r => Id(r.Registro) == Id(registro) && (r.Empresa is null || r.Empresa == empresa));
            if (i < 0) return null;
            DarIds(registro);
            lista[i] = (lista[i].Empresa, registro);
            return registro;
        }
    }

    public bool Remover(string prefixo, Guid id, Guid? empresa)
    {
        lock (_prefixos)
            return Lista(prefixo).RemoveAll(r => Id(r.Registro) == id && (r.Empresa is null || r.Empresa == empresa)) > 0;
    }

    private List<(Guid? Empresa, JsonObject Registro)> Lista(string prefixo)
    {
        if (!_prefixos.TryGetValue(prefixo, out var lista))
            _prefixos[prefixo] = lista = new();
        return lista;
    }

    private static void Definir(JsonObject o, string nome, JsonNode valor)
    {
        var chave = o.FirstOrDefault(p => string.Equals(p.Key, nome, StringComparison.OrdinalIgnoreCase)).Key ?? nome;
        o[chave] = valor;
    }

    private static void DarIds(JsonNode? node)
    {
        if (node is JsonArray array)
            foreach (var item in array) DarIds(item);
        if (node is not JsonObject o) return;
        if (Prop(o, "Id") is JsonValue && (Id(o) ?? Guid.Empty) == Guid.Empty)
            Definir(o, "Id", Guid.NewGuid().ToString());
        foreach (var (_, valor) in o.ToList()) DarIds(valor);
    }
}
