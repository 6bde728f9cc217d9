/*
 * Read-only client for the C07_CollaboratoriStati endpoints, offering search, count, page and
 * lookup by int id. Each method delegates to the inherited SendAsync and returns its ApiResult.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C07_CollaboratoriStatiManager : HttpClientService, IC07_CollaboratoriStatiManager
    {
        public C07_CollaboratoriStatiManager(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Search goes out as POST to /search rather than as GET, so the condition list can travel
        /// in the body.
        /// </summary>
        public async Task<ApiResult<List<C07_CollaboratoriStatiRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C07_CollaboratoriStatiRow>>(
                HttpMethod.Post, "C07_CollaboratoriStati/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C07_CollaboratoriStati/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C07_CollaboratoriStatiRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await this.SendAsync<PageResultModel<C07_CollaboratoriStatiRow>>(
                HttpMethod.Post, $"C07_CollaboratoriStati/page", pageRequest, cts);
        }

        /// <summary>
        /// The int id is formatted into the path, so 2 gives C07_CollaboratoriStati/2. A null body
        /// is passed because this GET carries none.
        /// </summary>
        public async Task<ApiResult<C07_CollaboratoriStatiRow>> Get(int id,
            CancellationToken? cts = null)
        {
            return await this.SendAsync<C07_CollaboratoriStatiRow>(
                HttpMethod.Get, $"C07_CollaboratoriStati/{id}", null, cts);
        }
    }
}
