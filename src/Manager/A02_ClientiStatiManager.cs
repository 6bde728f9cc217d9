/*
 * Offers read-only access to the A02_ClientiStati records over HTTP. This class declares only
 * search, count and paging, and each is a POST to a path under "A02_ClientiStati". The criteria or
 * page request is the body, and it is passed with the optional token to the inherited SendAsync.
 * There is no fetch by id and no write call here, and no state, so calls can be made in any order.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;

namespace Collaboratori.SELLERIX.Manager;

/// <summary>
/// Storico stato del Cliente
/// </summary>

public class A02_ClientiStatiManager : HttpClientService, IA02_ClientiStatiManager
{

    public A02_ClientiStatiManager(HttpClient httpClient) : base(httpClient) { }

    public async Task<ApiResult<List<A02_ClientiStatiRow>>> Get(
    List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<A02_ClientiStatiRow>>(HttpMethod.Post, "A02_ClientiStati/search", conditions, cts);

    public async Task<ApiResult<long>> GetCount(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "A02_ClientiStati/count", conditions, cts);

    /// <summary>
    /// Paging is sent as POST here, as by the sibling managers.
    /// </summary>
    public async Task<ApiResult<PageResultModel<A02_ClientiStatiRow>>> GetPage(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<A02_ClientiStatiRow>>(HttpMethod.Post, "A02_ClientiStati/page", pageRequest, cts);

}
