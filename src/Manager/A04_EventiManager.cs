/*
 * Calls the A04_Eventi endpoints of a remote API through the inherited SendAsync, one method per
 * operation, and returns that call's ApiResult unchanged. Search, count and page requests all go
 * out as POST, so their input travels in the body. Single-row reads and deletes carry the id in
 * the path. No method keeps any state beyond the HttpClient given to the base class.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class A04_EventiManager : HttpClientService, IA04_EventiManager
    {
        /// <summary>
        /// The HttpClient goes straight to HttpClientService, so its base address decides where the
        /// relative A04_Eventi paths point.
        /// </summary>
        public A04_EventiManager(HttpClient httpClient) : base(httpClient) { }

        public async Task<ApiResult<List<A04_EventiRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<A04_EventiRow>>(
                HttpMethod.Post, "A04_Eventi/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<long>(
                HttpMethod.Post, $"A04_Eventi/count", conditions, cts);
        }

        /// <summary>
        /// Like search and count, the page request is sent as POST so pageRequest travels in the
        /// body.
        /// </summary>
        public async Task<ApiResult<PageResultModel<A04_EventiRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await SendAsync<PageResultModel<A04_EventiRow>>(
                HttpMethod.Post, $"A04_Eventi/page", pageRequest, cts);
        }

        public async Task<ApiResult<A04_EventiRow>> Get(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync<A04_EventiRow>(
                HttpMethod.Get, $"A04_Eventi/{id}", null, cts);
        }

        public async Task<ApiResult<long>> Post(A04_EventiRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync<long>(
                HttpMethod.Post, "A04_Eventi", row, cts);
        }

        /// <summary>
        /// The path carries no id, so the record to change is identified only by what the row in
        /// the body holds.
        /// </summary>
        public async Task<ApiResult> Put(A04_EventiRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync(
                HttpMethod.Put, "A04_Eventi", row, cts);
        }

        public async Task<ApiResult> Delete(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync(HttpMethod.Delete, $"A04_Eventi/{id}", null, cts);
        }
    }
}
