/*
 * Gives read-only HTTP access to C15_TurniTipiRow data. Search, count and paged query are each a
 * POST to a C15_TurniTipi route through the inherited SendAsync, with no lookup by id and no
 * writes.
 */
using BaseApi;
using System.Net.Http;
using BaseUtility.Json;
using Collaboratori.SELLERIX.Row;
using DataSearch;
namespace Collaboratori.SELLERIX.Manager
{
    public class C15_TurniTipiManager : HttpClientService, IC15_TurniTipiManager
    {
        public C15_TurniTipiManager(HttpClient httpClient) : base(httpClient) { }
        public async Task<ApiResult<List<C15_TurniTipiRow>>> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<List<C15_TurniTipiRow>>(HttpMethod.Post, "C15_TurniTipi/search", conditions, cts);
        public async Task<ApiResult<long>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<long>(HttpMethod.Post, "C15_TurniTipi/count", conditions, cts);
        /// <summary>
        /// The PageInputModel is sent whole as the POST body, and the reply is read as a
        /// PageResultModel of C15_TurniTipiRow.
        /// </summary>
        public async Task<ApiResult<PageResultModel<C15_TurniTipiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null)
            => await SendAsync<PageResultModel<C15_TurniTipiRow>>(HttpMethod.Post, "C15_TurniTipi/page", pageRequest, cts);
    }
}
