/*
 * Exposes CV03_Clienti as typed HTTP calls, each a single SendAsync call from the base class with
 * a method, a path under "CV03_Clienti", an optional body and an optional cancellation token.
 * Query calls POST criteria or a page request, by-id calls embed the id in the path, and writes
 * send a whole row. No state is shared, so the calls can be used in any order.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;

namespace Collaboratori.SELLERIX.ManagerView;

/// <summary>
/// Gestione Clienti
/// </summary>

public class CV03_ClientiManager : HttpClientService, ICV03_ClientiManager
{

    public CV03_ClientiManager(HttpClient httpClient) : base(httpClient) { }

    public async Task<ApiResult<List<CV03_ClientiRow>>> Get(
    List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<CV03_ClientiRow>>(HttpMethod.Post, "CV03_Clienti/search", conditions, cts);

    public async Task<ApiResult<long>> GetCount(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "CV03_Clienti/count", conditions, cts);

    /// <summary>
    /// The page request is sent as POST so pageRequest travels in the body.
    /// </summary>
    public async Task<ApiResult<PageResultModel<CV03_ClientiRow>>> GetPage(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<CV03_ClientiRow>>(HttpMethod.Post, "CV03_Clienti/page", pageRequest, cts);


    /// <summary>
    /// With id 3 the path is "CV03_Clienti/3". The token is passed by name because no body argument
    /// is given.
    /// </summary>
    public async Task<ApiResult<CV03_ClientiRow>> Get(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync<CV03_ClientiRow>(HttpMethod.Get, $"CV03_Clienti/{id}", cts: cts);
    public async Task<ApiResult<long>> Post(
    [Required] CV03_ClientiRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"CV03_Clienti", row, cts);


    /// <summary>
    /// Updates go to the bare collection path, so the record to change is identified only by the
    /// row's content.
    /// </summary>
    public async Task<ApiResult> Put(
    [Required] CV03_ClientiRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Put, $"CV03_Clienti", row, cts);

    public async Task<ApiResult> Delete(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Delete, $"CV03_Clienti/{id}", cts: cts);

}
