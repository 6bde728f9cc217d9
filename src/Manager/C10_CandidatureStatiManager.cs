/*
 * Read-only client for the C10_CandidatureStati endpoints: search, count and page send their input
 * as a POST body. Get fetches one row by int id through the inherited SendAsync.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C10_CandidatureStatiManager : HttpClientService, IC10_CandidatureStatiManager
    {
        public C10_CandidatureStatiManager(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Omitting conditions forwards null as the body of the /search POST.
        /// </summary>
        public async Task<ApiResult<List<C10_CandidatureStatiRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C10_CandidatureStatiRow>>(
                HttpMethod.Post, "C10_CandidatureStati/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            // Count is a separate request from search, so rows changed between the two calls can
            // make their results disagree.
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C10_CandidatureStati/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C10_CandidatureStatiRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await this.SendAsync<PageResultModel<C10_CandidatureStatiRow>>(
                HttpMethod.Post, $"C10_CandidatureStati/page", pageRequest, cts);
        }

        /// <summary>
        /// The id is formatted into the path, so 4 requests C10_CandidatureStati/4, and no body is
        /// sent.
        /// </summary>
        public async Task<ApiResult<C10_CandidatureStatiRow>> Get(int id,
            CancellationToken? cts = null)
        {
            return await this.SendAsync<C10_CandidatureStatiRow>(
                HttpMethod.Get, $"C10_CandidatureStati/{id}", null, cts);
        }
    }
}
