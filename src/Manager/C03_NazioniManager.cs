/*
 * Read-only client for the C03_Nazioni endpoints: it can search, count, page and fetch one row,
 * but it cannot insert, update or delete. Each call goes through the inherited SendAsync.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C03_NazioniManager : HttpClientService, IC03_NazioniManager
    {
        public C03_NazioniManager(HttpClient httpClient) : base(httpClient) { }

        public async Task<ApiResult<List<C03_NazioniRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C03_NazioniRow>>(
                HttpMethod.Post, "C03_Nazioni/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C03_Nazioni/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C03_NazioniRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await this.SendAsync<PageResultModel<C03_NazioniRow>>(
                HttpMethod.Post, $"C03_Nazioni/page", pageRequest, cts);
        }

        /// <summary>
        /// The key is a string appended to the path by concatenation, so id "IT" requests
        /// C03_Nazioni/IT. A null id yields the bare C03_Nazioni/ path, because C# concatenation
        /// treats null as empty.
        /// </summary>
        public async Task<ApiResult<C03_NazioniRow>> Get(string id,
            CancellationToken? cts = null)
        {
            return await SendAsync<C03_NazioniRow>(
                HttpMethod.Get, "C03_Nazioni/" + id, null, cts);
        }
    }
}
