/*
 * Full client for the C09_Candidature endpoints, with two ways to read one row: by long id, or by
 * an account and an email placed as two path segments. Search, count and page post their input as
 * the body. Post and Put send a row, and Delete sends only the id. Every method returns the
 * inherited SendAsync's ApiResult as received.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C09_CandidatureManager : HttpClientService, IC09_CandidatureManager
    {
        public C09_CandidatureManager(HttpClient httpClient) : base(httpClient) { }

        public async Task<ApiResult<List<C09_CandidatureRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C09_CandidatureRow>>(
                HttpMethod.Post, "C09_Candidature/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C09_Candidature/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C09_CandidatureRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await this.SendAsync<PageResultModel<C09_CandidatureRow>>(
                HttpMethod.Post, $"C09_Candidature/page", pageRequest, cts);
        }

        /// <summary>
        /// The two single-row overloads differ in parameter types, so passing two strings always
        /// selects the account/email lookup.
        /// </summary>
        public async Task<ApiResult<C09_CandidatureRow>> Get(long id,
            CancellationToken? cts = null)
        {
            return await this.SendAsync<C09_CandidatureRow>(
                HttpMethod.Get, $"C09_Candidature/{id}", null, cts);
        }

        public async Task<ApiResult<C09_CandidatureRow>> Get(string account, string email,
            CancellationToken? cts = null)
        {
            return await this.SendAsync<C09_CandidatureRow>(
                HttpMethod.Get, "C09_Candidature/" + account + "/" + email, null, cts);
        }

        public async Task<ApiResult<long>> Post(C09_CandidatureRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync<long>(
                HttpMethod.Post, "C09_Candidature", row, cts);
        }

        public async Task<ApiResult> Put(C09_CandidatureRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync(
                HttpMethod.Put, "C09_Candidature", row, cts);
        }

        public async Task<ApiResult> Delete(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync(HttpMethod.Delete, $"C09_Candidature/{id}", null, cts);
        }
    }
}
