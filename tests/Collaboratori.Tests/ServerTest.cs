using BaseApi;
using DataSearch;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Collaboratori.Tests;

/// <summary>
/// The stand-in server hosted in the test, new for each test, and one HttpClient on it.
/// </summary>
public abstract class ServerTest : IDisposable
{
    private readonly WebApplicationFactory<Program> _server = new();
    protected readonly HttpClient Http;

    protected ServerTest() => Http = _server.CreateClient();

    public void Dispose()
    {
        Http.Dispose();
        _server.Dispose();
    }

    protected static T Ok<T>(ApiResult<T> risultato)
    {
        Assert.True(risultato.IsOk);
        return risultato.Result!;
    }

    protected static List<SearchCondition> Dove(string colonna, object valore) => [new SearchCondition { Column = colonna, Value = valore }];

    /// <summary>
    /// Writes two rows, reads them back by id, by a condition that only the second meets and by
    /// page, updates the first where the manager can, and deletes the second; testo names a row.
    /// </summary>
    protected static async Task<(long, long)> Giro<T>(T primo, T secondo, string colonna, object valore, Func<T, string> testo, Action<T>? modifica,
        Func<T, Task<long>> post, Func<long, Task<ApiResult<T>>> get, Func<List<SearchCondition>?, Task<ApiResult<List<T>>>> search,
        Func<PageInputModel, Task<ApiResult<PageResultModel<T>>>> page, Func<T, Task<ApiResult>>? put, Func<long, Task<ApiResult>> delete)
    {
        var id1 = await post(primo);
        var id2 = await post(secondo);
        var letto = Ok(await get(id1));
        Assert.Equal(testo(primo), testo(letto));
        Assert.Equal(testo(secondo), testo(Ok(await get(id2))));
        Assert.Equal([testo(secondo)], Ok(await search(Dove(colonna, valore))).Select(testo));
        var pagina = Ok(await page(new PageInputModel { PageSize = 1, PageNum = 2 }));
        Assert.Equal((2, testo(secondo)), (pagina.TotalPage, testo(Assert.Single(pagina.Rows))));
        if (put != null)
        {
            modifica!(letto);
            Assert.True((await put(letto)).IsOk);
            Assert.Equal(testo(letto), testo(Ok(await get(id1))));
        }
        Assert.True((await delete(id2)).IsOk);
        Assert.Equal([testo(letto)], Ok(await search(null)).Select(testo));
        return (id1, id2);
    }
}
