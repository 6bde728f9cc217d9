// Stand-in for the firm's API server: the route families that the managers call.
using System.Text.Json;
using BaseApi;
using DataSearch;
using Microsoft.AspNetCore.Mvc;

namespace Collaboratori.Server;

public static class Rotte
{
    /// <summary>
    /// search, count and page, each a POST with its input in the body.
    /// </summary>
    public static void MapRicerca<T>(this WebApplication app, string nome, Func<IEnumerable<T>> righe)
    {
        app.MapPost($"{nome}/search", ([FromBody] List<SearchCondition>? condizioni) => Filtra(righe(), condizioni));
        app.MapPost($"{nome}/count", ([FromBody] List<SearchCondition>? condizioni) => Filtra(righe(), condizioni).LongCount());
        app.MapPost($"{nome}/page", ([FromBody] PageInputModel richiesta) =>
            richiesta.PageSize < 1 || richiesta.PageNum < 1 ? Results.BadRequest() : Results.Ok(Pagina(righe(), richiesta)));
    }

    /// <summary>
    /// A read-only lookup list, with get by key where its manager has it.
    /// </summary>
    public static void MapElenco<T>(this WebApplication app, string nome, List<T> righe, Func<T, string>? chiave = null)
    {
        app.MapRicerca(nome, () => righe);
        if (chiave != null)
            app.MapGet($"{nome}/{{id}}", (string id) => Trovata(righe.FirstOrDefault(r => chiave(r) == id)));
    }

    public static void MapTabella<T>(this WebApplication app, string nome, Tabella<T> tabella, bool put = true) where T : class
        => app.MapTabella(nome, tabella, r => r, put);

    /// <summary>
    /// A table, or a view read through vista: reads give what vista makes of each row, writes
    /// go to the table.
    /// </summary>
    public static void MapTabella<T, TVista>(this WebApplication app, string nome, Tabella<T> tabella, Func<T, TVista> vista, bool put = true) where T : class
    {
        app.MapRicerca(nome, () => tabella.Righe.Select(vista));
        app.MapGet($"{nome}/{{id:long}}", (long id) => Trovata(tabella.Leggi(id) is { } riga ? vista(riga) : default));
        app.MapPost(nome, ([FromBody] T riga) => tabella.Inserisci(riga));
        if (put)
            app.MapPut(nome, ([FromBody] T riga) => tabella.Aggiorna(riga) ? Results.Ok() : Results.NotFound());
        app.MapDelete($"{nome}/{{id:long}}", (long id) => tabella.Elimina(id) ? Results.Ok() : Results.NotFound());
    }

    public static IResult Trovata<T>(T? riga) => riga is null ? Results.NotFound() : Results.Ok(riga);

    /// <summary>
    /// A new T with the columns of riga that T has too.
    /// </summary>
    public static T Copia<T>(object riga)
        => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(riga, riga.GetType(), HttpClientService.JsonOptions), HttpClientService.JsonOptions)!;

    /// <summary>
    /// The rows whose columns equal every condition's value; no condition gives all.
    /// </summary>
    public static IEnumerable<T> Filtra<T>(IEnumerable<T> righe, List<SearchCondition>? condizioni)
        => condizioni is null or { Count: 0 } ? righe : righe.Where(r => Soddisfa(r, condizioni));

    public static PageResultModel<T> Pagina<T>(IEnumerable<T> righe, PageInputModel richiesta)
    {
        var trovate = Filtra(righe, richiesta.Conditions).ToList();
        return new PageResultModel<T>
        {
            Rows = trovate.Skip((richiesta.PageNum - 1) * richiesta.PageSize).Take(richiesta.PageSize).ToList(),
            TotalPage = (trovate.Count + richiesta.PageSize - 1) / richiesta.PageSize
        };
    }

    private static bool Soddisfa<T>(T riga, List<SearchCondition> condizioni)
    {
        var colonne = JsonSerializer.SerializeToElement(riga, HttpClientService.JsonOptions);
        return condizioni.All(c => colonne.TryGetProperty(c.Column, out var colonna)
            && Uguale(colonna, JsonSerializer.SerializeToElement(c.Value, HttpClientService.JsonOptions)));
    }

    private static bool Uguale(JsonElement colonna, JsonElement valore) => (colonna.ValueKind, valore.ValueKind) switch
    {
        (JsonValueKind.Number, JsonValueKind.Number) => colonna.GetDecimal() == valore.GetDecimal(),
        (JsonValueKind.String, JsonValueKind.String) => colonna.GetString() == valore.GetString(),
        _ => colonna.GetRawText() == valore.GetRawText()
    };
}
