/*
 * Turns calls on the A01_Clienti records into HTTP requests, each one a single call to the
 * inherited SendAsync with a method, a path under "A01_Clienti", an optional body and an optional
 * cancellation token. Search, count and paging use POST with their input as the body. Reads and
 * deletes by id put the id in the path, while creates and updates send the whole row. No state is
 * kept here, so calls need no particular order.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;

namespace Collaboratori.SELLERIX.Manager;

/// <summary>
/// Archivio dei clienti
/// </summary>

public class A01_ClientiManager : HttpClientService, IA01_ClientiManager
{

    public A01_ClientiManager(HttpClient httpClient) : base(httpClient) { }

    public async Task<ApiResult<List<A01_ClientiRow>>> Get(
    List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<A01_ClientiRow>>(HttpMethod.Post, "A01_Clienti/search", conditions, cts);

    public async Task<ApiResult<long>> GetCount(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "A01_Clienti/count", conditions, cts);

    /// <summary>
    /// The page request is sent as POST so pageRequest travels in the body.
    /// </summary>
    public async Task<ApiResult<PageResultModel<A01_ClientiRow>>> GetPage(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<A01_ClientiRow>>(HttpMethod.Post, "A01_Clienti/page", pageRequest, cts);


    /// <summary>
    /// With id 42 the path is "A01_Clienti/42" and no body argument is passed. A call with no
    /// arguments binds to the search overload instead, because this overload's id has no default.
    /// </summary>
    public async Task<ApiResult<A01_ClientiRow>> Get(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync<A01_ClientiRow>(HttpMethod.Get, $"A01_Clienti/{id}", cts: cts);
    public async Task<ApiResult<long>> Post(
    [Required] A01_ClientiRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"A01_Clienti", row, cts);


    public async Task<ApiResult> Put(
    [Required] A01_ClientiRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Put, $"A01_Clienti", row, cts);

    public async Task<ApiResult> Delete(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Delete, $"A01_Clienti/{id}", cts: cts);

}
