/*
 * Wraps the C14_Turni HTTP routes. Search, count and paging use POST with conditions or a
 * PageInputModel as the body. A single row is read with GET by long id. A row is created with
 * POST, replaced with PUT and removed with DELETE. Every call goes through the inherited SendAsync
 * and returns an ApiResult.
 */
using BaseApi;
using System.Net.Http;
using BaseUtility.Json;
using Collaboratori.SELLERIX.Row;
using DataSearch;
namespace Collaboratori.SELLERIX.Manager
{
    public class C14_TurniManager : HttpClientService, IC14_TurniManager
    {
        public C14_TurniManager(HttpClient httpClient) : base(httpClient) { }
        public async Task<ApiResult<List<C14_TurniRow>>> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<List<C14_TurniRow>>(HttpMethod.Post, "C14_Turni/search", conditions, cts);
        public async Task<ApiResult<long>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null)
            => await SendAsync<long>(HttpMethod.Post, "C14_Turni/count", conditions, cts);
        public async Task<ApiResult<PageResultModel<C14_TurniRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null)
            => await SendAsync<PageResultModel<C14_TurniRow>>(HttpMethod.Post, "C14_Turni/page", pageRequest, cts);
        public async Task<ApiResult<C14_TurniRow>> Get(long id, CancellationToken? cts = null)
            => await SendAsync<C14_TurniRow>(HttpMethod.Get, $"C14_Turni/{id}", null, cts);
        /// <summary>
        /// Post and Put send the whole row as the body to the same C14_Turni route. Only the verb
        /// differs, and only Post carries a long in its result.
        /// </summary>
        public async Task<ApiResult<long>> Post(C14_TurniRow row, CancellationToken? cts = null)
            => await SendAsync<long>(HttpMethod.Post, "C14_Turni", row, cts);
        public async Task<ApiResult> Put(C14_TurniRow row, CancellationToken? cts = null)
            => await SendAsync(HttpMethod.Put, "C14_Turni", row, cts);
        public async Task<ApiResult> Delete(long id, CancellationToken? cts = null)
            => await SendAsync(HttpMethod.Delete, $"C14_Turni/{id}", null, cts);
    }
}
