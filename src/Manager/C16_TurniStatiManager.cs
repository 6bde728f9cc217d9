/*
 * Gives read-only HTTP access to C16_TurniStatiRow data. Search, count and paged query are each a
 * POST to a C16_TurniStati route through the inherited SendAsync, with no id lookup and no writes.
 */
using BaseApi;
using System.Net.Http;
using BaseUtility.Json;
using Collaboratori.SELLERIX.Row;
using DataSearch;
namespace Collaboratori.SELLERIX.Manager
{
    public class C16_TurniStatiManager : HttpClientService, IC16_TurniStatiManager
    {
        public C16_TurniStatiManager(HttpClient httpClient) : base(httpClient) { }
        /// <summary>
        /// conditions defaults to null, so Get() with no arguments still posts to the search route
        /// and passes null as the body argument to SendAsync.
        /// </summary>
        public async Task<ApiResult<List<C16_TurniStatiRow>>> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<List<C16_TurniStatiRow>>(HttpMethod.Post, "C16_TurniStati/search", conditions, cts);
        public async Task<ApiResult<long>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<long>(HttpMethod.Post, "C16_TurniStati/count", conditions, cts);
        public async Task<ApiResult<PageResultModel<C16_TurniStatiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null)
            => await SendAsync<PageResultModel<C16_TurniStatiRow>>(HttpMethod.Post, "C16_TurniStati/page", pageRequest, cts);
    }
}
