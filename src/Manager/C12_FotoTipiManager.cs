/*
 * Reads C12_FotoTipiRow data over HTTP through the inherited HttpClientService.SendAsync. Each
 * method passes a verb, a route under C12_FotoTipi and an optional body, and gets back an
 * ApiResult. Only reads are offered: search, count, paging and lookup by id.
 */
using BaseApi;
using System.Net.Http;
using BaseUtility.Json;
using Collaboratori.SELLERIX.Row;
using DataSearch;
namespace Collaboratori.SELLERIX.Manager
{
    public class C12_FotoTipiManager : HttpClientService, IC12_FotoTipiManager
    {
        public C12_FotoTipiManager(HttpClient httpClient) : base(httpClient) { }
        /// <summary>
        /// The filter list is passed as the body of a POST to the search route; the count route
        /// below takes the same body.
        /// </summary>
        public async Task<ApiResult<List<C12_FotoTipiRow>>> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<List<C12_FotoTipiRow>>(HttpMethod.Post, "C12_FotoTipi/search", conditions, cts);
        public async Task<ApiResult<long>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<long>(HttpMethod.Post, "C12_FotoTipi/count", conditions, cts);
        public async Task<ApiResult<PageResultModel<C12_FotoTipiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null)
            => await SendAsync<PageResultModel<C12_FotoTipiRow>>(HttpMethod.Post, "C12_FotoTipi/page", pageRequest, cts);
        /// <summary>
        /// The id goes into the route with no body; for example, id 7 gives GET C12_FotoTipi/7.
        /// </summary>
        public async Task<ApiResult<C12_FotoTipiRow>> Get(int id, CancellationToken? cts = null)
            => await SendAsync<C12_FotoTipiRow>(HttpMethod.Get, $"C12_FotoTipi/{id}", null, cts);
    }
}
