/*
 * Calls the C13_Contratti HTTP routes through the inherited SendAsync. Search, count and page are
 * POST requests that carry conditions or a PageInputModel as the body. GET routes fetch one row by
 * int id or by account_id. POST to the base route sends a row, and DELETE removes one by id.
 * Counts and Post results are typed int here.
 */
using BaseApi;
using System.Net.Http;
using BaseUtility.Json;
using Collaboratori.SELLERIX.Row;
using DataSearch;
namespace Collaboratori.SELLERIX.Manager
{
    public class C13_ContrattiManager : HttpClientService, IC13_ContrattiManager
    {
        public C13_ContrattiManager(HttpClient httpClient) : base(httpClient) { }
        public async Task<ApiResult<List<C13_ContrattiRow>>> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<List<C13_ContrattiRow>>(HttpMethod.Post, "C13_Contratti/search", conditions, cts);
        public async Task<ApiResult<int>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<int>(HttpMethod.Post, "C13_Contratti/count", conditions, cts);
        public async Task<ApiResult<PageResultModel<C13_ContrattiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null)
            => await SendAsync<PageResultModel<C13_ContrattiRow>>(HttpMethod.Post, "C13_Contratti/page", pageRequest, cts);
        public async Task<ApiResult<C13_ContrattiRow>> Get(int id, CancellationToken? cts = null)
            => await SendAsync<C13_ContrattiRow>(HttpMethod.Get, $"C13_Contratti/{id}", null, cts);
        /// <summary>
        /// account_id is appended to the path as given, so "A12" requests C13_Contratti/A12. It
        /// shares that route prefix with Get(int id).
        /// </summary>
        public async Task<ApiResult<C13_ContrattiRow>> Get(string account_id, CancellationToken? cts = null)
            => await SendAsync<C13_ContrattiRow>(HttpMethod.Get, $"C13_Contratti/" + account_id, null, cts);
        public async Task<ApiResult<int>> Post(C13_ContrattiRow row, CancellationToken? cts = null)
            => await SendAsync<int>(HttpMethod.Post, "C13_Contratti", row, cts);
        /// <summary>
        /// The non-generic SendAsync returns a plain ApiResult with no payload.
        /// </summary>
        public async Task<ApiResult> Delete(int id, CancellationToken? cts = null)
            => await SendAsync(HttpMethod.Delete, $"C13_Contratti/{id}", null, cts);
    }
}
