/*
 * Gives typed access to the AV01_Eventi resource, and each method is one call to the inherited
 * SendAsync with an HTTP method, a path under "AV01_Eventi", an optional body and an optional
 * token. Query calls POST their criteria, id-based calls embed the id in the path, and Post and
 * Put carry the row. Nothing is cached or shared between calls.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;

namespace Collaboratori.SELLERIX.ManagerView;

/// <summary>
/// Gestione Eventi
/// </summary>

public class AV01_EventiManager : HttpClientService, IAV01_EventiManager
{

    public AV01_EventiManager(HttpClient httpClient) : base(httpClient) { }

    /// <summary>
    /// Called with no arguments, this overload is chosen over the id overload, since only this one
    /// has defaults for all its parameters.
    /// </summary>
    public async Task<ApiResult<List<AV01_EventiRow>>> Get(
    List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<AV01_EventiRow>>(HttpMethod.Post, "AV01_Eventi/search", conditions, cts);

    public async Task<ApiResult<long>> GetCount(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "AV01_Eventi/count", conditions, cts);

    /// <summary>
    /// Like the search and count calls, the page request is sent as POST so pageRequest travels in
    /// the body.
    /// </summary>
    public async Task<ApiResult<PageResultModel<AV01_EventiRow>>> GetPage(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<AV01_EventiRow>>(HttpMethod.Post, "AV01_Eventi/page", pageRequest, cts);


    public async Task<ApiResult<AV01_EventiRow>> Get(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync<AV01_EventiRow>(HttpMethod.Get, $"AV01_Eventi/{id}", cts: cts);
    public async Task<ApiResult<long>> Post(
    [Required] AV01_EventiRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"AV01_Eventi", row, cts);


    public async Task<ApiResult> Put(
    [Required] AV01_EventiRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Put, $"AV01_Eventi", row, cts);

    /// <summary>
    /// With id 7 the request is a DELETE to "AV01_Eventi/7". The cts: argument is named so that the
    /// body parameter is skipped.
    /// </summary>
    public async Task<ApiResult> Delete(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Delete, $"AV01_Eventi/{id}", cts: cts);

}
