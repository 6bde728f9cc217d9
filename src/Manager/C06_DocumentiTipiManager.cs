/*
 * Read-only client for the C06_DocumentiTipi endpoints: search, count and page send their input as
 * a POST body. Get fetches one row by id, and every call goes through the inherited SendAsync.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C06_DocumentiTipiManager : HttpClientService, IC06_DocumentiTipiManager
    {
        public C06_DocumentiTipiManager(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Both Get overloads share a name, but only this one has all-optional parameters, so
        /// calling Get() with no arguments runs this search with null conditions.
        /// </summary>
        public async Task<ApiResult<List<C06_DocumentiTipiRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C06_DocumentiTipiRow>>(
                HttpMethod.Post, "C06_DocumentiTipi/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C06_DocumentiTipi/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C06_DocumentiTipiRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await this.SendAsync<PageResultModel<C06_DocumentiTipiRow>>(
                HttpMethod.Post, $"C06_DocumentiTipi/page", pageRequest, cts);
        }

        /// <summary>
        /// The key is an int here, unlike the long keys of the editable resources. For example, 3
        /// requests C06_DocumentiTipi/3 with no body.
        /// </summary>
        public async Task<ApiResult<C06_DocumentiTipiRow>> Get(int id,
            CancellationToken? cts = null)
        {
            return await SendAsync<C06_DocumentiTipiRow>(
                HttpMethod.Get, $"C06_DocumentiTipi/{id}", null, cts);
        }
    }
}
