/*
 * Maps operations on A03_Contatti records to HTTP requests sent through the inherited SendAsync,
 * each with a method, a path under "A03_Contatti", an optional body and an optional cancellation
 * token. Lists, counts and pages are fetched by POSTing criteria. Single records are read and
 * deleted by the id in the path, and Post and Put send a full row. The class holds no state of its
 * own.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;

namespace Collaboratori.SELLERIX.Manager;

/// <summary>
/// Anagrafica contatti
/// </summary>

public class A03_ContattiManager : HttpClientService, IA03_ContattiManager
{

    public A03_ContattiManager(HttpClient httpClient) : base(httpClient) { }

    public async Task<ApiResult<List<A03_ContattiRow>>> Get(
    List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<A03_ContattiRow>>(HttpMethod.Post, "A03_Contatti/search", conditions, cts);

    public async Task<ApiResult<long>> GetCount(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "A03_Contatti/count", conditions, cts);

    /// <summary>
    /// The page request is sent as POST so pageRequest travels in the body.
    /// </summary>
    public async Task<ApiResult<PageResultModel<A03_ContattiRow>>> GetPage(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<A03_ContattiRow>>(HttpMethod.Post, "A03_Contatti/page", pageRequest, cts);


    public async Task<ApiResult<A03_ContattiRow>> Get(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync<A03_ContattiRow>(HttpMethod.Get, $"A03_Contatti/{id}", cts: cts);
    /// <summary>
    /// Returns the long value read from the response. The row is sent to the bare collection path.
    /// </summary>
    public async Task<ApiResult<long>> Post(
    [Required] A03_ContattiRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"A03_Contatti", row, cts);

    /// <summary>
    /// No id appears in the path, so which record is updated rests entirely on what the row
    /// carries.
    /// </summary>
    public async Task<ApiResult> Put(
    [Required] A03_ContattiRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Put, $"A03_Contatti", row, cts);

    public async Task<ApiResult> Delete(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Delete, $"A03_Contatti/{id}", cts: cts);
}
