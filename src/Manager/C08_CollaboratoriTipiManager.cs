/*
 * Read-only client for the C08_CollaboratoriTipi endpoints: search, count and page post their
 * input in the body. Get fetches one row by its int key, and every call goes through the inherited
 * SendAsync.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C08_CollaboratoriTipiManager : HttpClientService, IC08_CollaboratoriTipiManager
    {
        public C08_CollaboratoriTipiManager(HttpClient httpClient) : base(httpClient) { }

        public async Task<ApiResult<List<C08_CollaboratoriTipiRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C08_CollaboratoriTipiRow>>(
                HttpMethod.Post, "C08_CollaboratoriTipi/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C08_CollaboratoriTipi/count", conditions, cts);
        }

        /// <summary>
        /// The page input is sent as the POST body, so the PageInputModel needs no query-string
        /// encoding.
        /// </summary>
        public async Task<ApiResult<PageResultModel<C08_CollaboratoriTipiRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await this.SendAsync<PageResultModel<C08_CollaboratoriTipiRow>>(
                HttpMethod.Post, $"C08_CollaboratoriTipi/page", pageRequest, cts);
        }

        /// <summary>
        /// With an int key such as 5, the request is GET C08_CollaboratoriTipi/5 and the result
        /// wraps a single row.
        /// </summary>
        public async Task<ApiResult<C08_CollaboratoriTipiRow>> Get(int id,
            CancellationToken? cts = null)
        {
            return await this.SendAsync<C08_CollaboratoriTipiRow>(
                HttpMethod.Get, $"C08_CollaboratoriTipi/{id}", null, cts);
        }
    }
}
