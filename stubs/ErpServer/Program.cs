// Stand-in for the back-office REST server (and for the public cnpj.ws, ReceitaWS and ViaCep
// lookups that the client helpers call). It is not the real server: it keeps in memory what it was
// seeded with at start or what was posted to it, and answers the generic ControllerBase routes
// plus the few specialised routes that the program's jobs call.
// Start: dotnet run --project stubs/ErpServer -- --urls http://127.0.0.1:5080 <seed.json>
using System.Text.Json;
using System.Text.Json.Nodes;
using ErpServer;

var app = WebApplication.CreateBuilder(args).Build();
var seed = JsonNode.Parse(File.ReadAllText(args.Last(a => a.EndsWith(".json"))))!.AsObject();
var store = new Store(seed["Registros"]?.AsObject());
var usuarios = seed["Usuarios"]?.AsArray().Select(u => u!.AsObject()).ToList() ?? new();
var tokens = new HashSet<string>();

JsonObject? Lookup(string servico, string chave) =>
    seed[servico]?[new string(chave.Where(char.IsDigit).ToArray())]?.AsObject();
IResult Found(JsonNode? node) => node is null ? Results.NotFound() : Results.Json(node);
Guid? Empresa(HttpContext ctx) => Guid.TryParse(ctx.Request.Headers["Empresa"], out var id) ? id : null;

// Every /api/ route but the login ones needs a token that this server issued.
app.Use(async (ctx, next) =>
{
    var rota = ctx.Request.Path.Value ?? "";
    var livre = !rota.StartsWith("/api/", StringComparison.OrdinalIgnoreCase)
        || rota.StartsWith("/api/Authentication/", StringComparison.OrdinalIgnoreCase);
    var auth = ctx.Request.Headers.Authorization.ToString();
    lock (tokens)
        if (!livre && !(auth.StartsWith("Bearer ") && tokens.Contains(auth[7..])))
        {
            ctx.Response.StatusCode = 401;
            return;
        }
    await next();
});

app.MapGet("/api/Authentication/TestConnection", () => Results.Ok());
app.MapPost("/api/Authentication/Authenticate", (JsonObject dto) =>
{
    var usuario = usuarios.FirstOrDefault(u => (string?)u["Login"] == (string?)Store.Prop(dto, "Login")
                                               && (string?)u["Senha"] == (string?)Store.Prop(dto, "Password"));
    if (usuario is null)
        return Results.Problem(title: "Login ou senha inválidos", statusCode: 401);
    var token = Guid.NewGuid().ToString("N");
    lock (tokens) tokens.Add(token);
    return Results.Json(token);
});
app.MapGet("/api/Authentication/GetUsuarioByLogin", (string login) =>
    Found(usuarios.FirstOrDefault(u => (string?)u["Login"] == login)?["Usuario"]));

app.MapPost("/api/{prefixo}", (string prefixo, JsonObject dto, HttpContext ctx) => Results.Json(store.Inserir(prefixo, dto, Empresa(ctx))));
app.MapPut("/api/{prefixo}", (string prefixo, JsonObject dto, HttpContext ctx) => Found(store.Substituir(prefixo, dto, Empresa(ctx))));
app.MapGet("/api/{prefixo}/{id:guid}", (string prefixo, Guid id, HttpContext ctx) =>
    Found(store.Registros(prefixo, Empresa(ctx)).FirstOrDefault(r => Store.Id(r) == id)));
app.MapDelete("/api/{prefixo}/{id:guid}", (string prefixo, Guid id, HttpContext ctx) =>
    store.Remover(prefixo, id, Empresa(ctx)) ? Results.Ok() : Results.NotFound());
app.MapGet("/api/{prefixo}/GetByCodigo/{codigo:long}", (string prefixo, long codigo, HttpContext ctx) =>
    Found(store.Registros(prefixo, Empresa(ctx)).FirstOrDefault(r => Store.Codigo(r) == codigo)));
// Ncm, Cest, Cfop and CodigoANP: the code is the text of their own Codigo... field.
app.MapGet("/api/{prefixo}/GetByCodigo", (string prefixo, string codigo, HttpContext ctx) =>
    Found(store.Registros(prefixo, Empresa(ctx)).FirstOrDefault(r => r.Any(p =>
        p.Key.StartsWith("Codigo", StringComparison.OrdinalIgnoreCase) && p.Value is JsonValue v
        && v.TryGetValue(out string? texto) && texto == codigo))));
app.MapGet("/api/{prefixo}/GetByDoc", (string prefixo, string doc, HttpContext ctx) =>
    Found(store.Registros(prefixo, Empresa(ctx)).FirstOrDefault(r =>
        Store.Digitos((string?)Store.Prop(r, "DocIdentificacao")) == Store.Digitos(doc))));
app.MapPost("/api/{prefixo}/Search", (string prefixo, JsonObject info, HttpContext ctx) =>
{
    var texto = (string?)Store.Prop(info, "Search");
    var status = (int?)Store.Prop(info, "Status");
    var codigo = (long?)Store.Prop(info, "Codigo");
    var achados = store.Registros(prefixo, Empresa(ctx)).Where(r =>
        (string.IsNullOrWhiteSpace(texto) || r.Any(p => p.Value is JsonValue v && v.TryGetValue(out string? s)
                                                        && s.Contains(texto, StringComparison.OrdinalIgnoreCase)))
        && (codigo is null || Store.Codigo(r) == codigo)
        // SearchEntityStatus: Ativo 0, Inativo 1, Todos 2; Status: Ativo 1, Inativo 0.
        && (status is null or 2 || ((int?)Store.Prop(r, "Status") ?? 1) == (status == 0 ? 1 : 0)))
        .OrderBy(Store.Codigo).ToList();
    var take = (int?)Store.Prop(info, "Take") ?? 0;
    var page = Math.Max((int?)Store.Prop(info, "Page") ?? 1, 1);
    var itens = take > 0 ? achados.Skip((page - 1) * take).Take(take).ToList() : achados;
    return Results.Json(new JsonObject
    {
        ["PageCount"] = take > 0 ? (achados.Count + take - 1) / take : 1,
        ["TotalCount"] = achados.Count,
        ["Items"] = new JsonArray(itens.Select(i => i.DeepClone()).ToArray()),
    });
});
app.MapPost("/api/{prefixo}/Navigate", (string prefixo, JsonObject info, HttpContext ctx) =>
{
    var registros = store.Registros(prefixo, Empresa(ctx)).OrderBy(Store.Codigo).ToList();
    var id = Guid.TryParse((string?)Store.Prop(info, "Id"), out var g) ? g : (Guid?)null;
    var atual = registros.FirstOrDefault(r => Store.Id(r) == id)
                ?? registros.FirstOrDefault(r => Store.Codigo(r) == (long?)Store.Prop(info, "Codigo"));
    // Direction: Next 0, Previous 1, None 2. Without a current record Next gives the first and
    // Previous the last.
    var direcao = (int?)Store.Prop(info, "NavigationDirection") ?? 2;
    var entity = direcao switch
    {
        0 => atual is null ? registros.FirstOrDefault() : registros.FirstOrDefault(r => Store.Codigo(r) > Store.Codigo(atual)),
        1 => atual is null ? registros.LastOrDefault() : registros.LastOrDefault(r => Store.Codigo(r) < Store.Codigo(atual)),
        _ => atual,
    };
    if (entity is null) return Results.NotFound();
    return Results.Json(new JsonObject
    {
        ["Entity"] = entity.DeepClone(),
        ["CanNext"] = registros.Any(r => Store.Codigo(r) > Store.Codigo(entity)),
        ["CanPrevious"] = registros.Any(r => Store.Codigo(r) < Store.Codigo(entity)),
    });
});

// Supplier codes of products: kept apart, since their Codigo is the supplier's own text.
var vinculos = new List<JsonObject>();
JsonObject? Vinculo(JsonObject info) => vinculos.FirstOrDefault(v =>
    (string?)v["IdFornecedor"] == (string?)Store.Prop(info, "IdFornecedor") && (string?)v["IdProduto"] == (string?)Store.Prop(info, "IdProduto"));
app.MapPost("/api/Produtos/AddFornecedorProduto", (JsonObject info, HttpContext ctx) =>
{
    var fornecedor = store.Registros("Fornecedores", Empresa(ctx)).FirstOrDefault(r => Store.Id(r)?.ToString() == (string?)Store.Prop(info, "IdFornecedor"));
    var produto = store.Registros("ItemEstoque", Empresa(ctx)).Select(r => Store.Prop(r, "Produto") as JsonObject)
        .FirstOrDefault(p => p is not null && Store.Id(p)?.ToString() == (string?)Store.Prop(info, "IdProduto"));
    if (fornecedor is null || produto is null) return Results.NotFound();
    var vinculo = new JsonObject
    {
        ["Id"] = Guid.NewGuid().ToString(), ["Codigo"] = Store.Prop(info, "Codigo")?.DeepClone(),
        ["Fornecedor"] = fornecedor.DeepClone(), ["Produto"] = produto.DeepClone(),
        ["IdFornecedor"] = Store.Id(fornecedor).ToString(), ["IdProduto"] = Store.Id(produto).ToString(),
    };
    lock (vinculos) vinculos.Add(vinculo);
    return Results.Json(vinculo);
});
app.MapPost("/api/Produtos/GetFornecedorProduto", (JsonObject info) => { lock (vinculos) return Found(Vinculo(info)); });

app.MapGet("/cnpjws/{cnpj}", (string cnpj) => Found(Lookup("CnpjWs", cnpj)));
app.MapGet("/receitaws/v1/cnpj/{cnpj}", (string cnpj) => Found(Lookup("ReceitaWs", cnpj)));
// A CEP missing from the seed gives 404 here, unlike ViaCep, which answers a well-formed CEP it
// does not know with status 200 and an erro field.
app.MapGet("/viacep/ws/{cep}/json", (string cep) => Found(Lookup("ViaCep", cep)));

app.Run();
