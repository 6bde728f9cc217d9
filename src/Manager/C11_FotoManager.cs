/*
 * Calls the C11_Foto endpoints through the inherited SendAsync, one method per operation. Search,
 * count and page post their input as the body. Get and Delete use the long id in the path, and
 * Post and Put send a whole row.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C11_FotoManager : HttpClientService, IC11_FotoManager
    {
        public C11_FotoManager(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Conditions default to null and are passed through unchanged as the body.
        /// </summary>
        public async Task<ApiResult<List<C11_FotoRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C11_FotoRow>>(
                HttpMethod.Post, "C11_Foto/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await this.SendAsync<long>(
                HttpMethod.Post, $"C11_Foto/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C11_FotoRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await this.SendAsync<PageResultModel<C11_FotoRow>>(
                HttpMethod.Post, $"C11_Foto/page", pageRequest, cts);
        }

        public async Task<ApiResult<C11_FotoRow>> Get(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync<C11_FotoRow>(
                HttpMethod.Get, $"C11_Foto/{id}", null, cts);
        }

        /// <summary>
        /// Post returns the new row's key as a long, the type that Get and Delete accept.
        /// </summary>
        public async Task<ApiResult<long>> Post(C11_FotoRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync<long>(
                HttpMethod.Post, "C11_Foto", row, cts);
        }

        /// <summary>
        /// Put targets the bare C11_Foto path, so the row in the body must itself identify the
        /// record to update.
        /// </summary>
        public async Task<ApiResult> Put(C11_FotoRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync(
                HttpMethod.Put, "C11_Foto", row, cts);
        }

        public async Task<ApiResult> Delete(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync(HttpMethod.Delete, $"C11_Foto/{id}", null, cts);
        }
    }
}
