/*
 * Calls the C05_Documenti endpoints through the inherited SendAsync, one method per operation, and
 * returns each ApiResult as received. Search, count and page send their input as a POST body. Get
 * and Delete put the long id in the path with no body, and Post and Put send a whole row.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C05_DocumentiManager : HttpClientService, IC05_DocumentiManager
    {
        public C05_DocumentiManager(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Conditions default to null and are forwarded unchanged as the body, so no filtering
        /// happens on this side.
        /// </summary>
        public async Task<ApiResult<List<C05_DocumentiRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C05_DocumentiRow>>(
                HttpMethod.Post, "C05_Documenti/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C05_Documenti/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C05_DocumentiRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            // GetPage takes a PageInputModel rather than a condition list and expects a
            // PageResultModel of rows back.
            return await this.SendAsync<PageResultModel<C05_DocumentiRow>>(
                HttpMethod.Post, $"C05_Documenti/page", pageRequest, cts);
        }

        public async Task<ApiResult<C05_DocumentiRow>> Get(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync<C05_DocumentiRow>(
                HttpMethod.Get, $"C05_Documenti/{id}", null, cts);
        }

        public async Task<ApiResult<long>> Post(C05_DocumentiRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync<long>(
                HttpMethod.Post, "C05_Documenti", row, cts);
        }

        /// <summary>
        /// Put returns an ApiResult without data, so success or failure is all the caller learns.
        /// </summary>
        public async Task<ApiResult> Put(C05_DocumentiRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync(
                HttpMethod.Put, "C05_Documenti", row, cts);
        }

        public async Task<ApiResult> Delete(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync(HttpMethod.Delete, $"C05_Documenti/{id}", null, cts);
        }
    }
}
