/*
 * Wraps the C02_Indirizzi endpoints: each method picks an HTTP verb and a relative path and passes
 * them to the inherited SendAsync. It also passes an optional body and the cancellation token.
 * Reads by filter, count or page send their input as a POST body. Get, Post, Put and Delete handle
 * a single row, either by id or by the row itself.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C02_IndirizziManager : HttpClientService, IC02_IndirizziManager
    {
        public C02_IndirizziManager(HttpClient httpClient) : base(httpClient) { }

        public async Task<ApiResult<List<C02_IndirizziRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C02_IndirizziRow>>(
                HttpMethod.Post, "C02_Indirizzi/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            // The this. prefix changes nothing; it is the same inherited SendAsync as in the other
            // methods.
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C02_Indirizzi/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C02_IndirizziRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await this.SendAsync<PageResultModel<C02_IndirizziRow>>(
                HttpMethod.Post, $"C02_Indirizzi/page", pageRequest, cts);
        }

        public async Task<ApiResult<C02_IndirizziRow>> Get(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync<C02_IndirizziRow>(
                HttpMethod.Get, $"C02_Indirizzi/{id}", null, cts);
        }

        /// <summary>
        /// The inserted row's key comes back as a long, the same type that Get and Delete accept.
        /// </summary>
        public async Task<ApiResult<long>> Post(C02_IndirizziRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync<long>(
                HttpMethod.Post, "C02_Indirizzi", row, cts);
        }

        public async Task<ApiResult> Put(C02_IndirizziRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync(
                HttpMethod.Put, "C02_Indirizzi", row, cts);
        }

        /// <summary>
        /// Null is sent as the body, so only the id in the path identifies the row.
        /// </summary>
        public async Task<ApiResult> Delete(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync(HttpMethod.Delete, $"C02_Indirizzi/{id}", null, cts);
        }
    }
}
