/*
 * Calls the C01_Collaboratori endpoints through the inherited SendAsync, one verb and path per
 * operation. Search, count and page send their input as a POST body. GET and DELETE put the id in
 * the path, and POST and PUT send a whole row in the body.
 */
using BaseApi;
using BaseUtility;
using Collaboratori.SELLERIX.Row;
using DataSearch;
using System.Net.Http;

namespace Collaboratori.SELLERIX.Manager
{
    public class C01_CollaboratoriManager : HttpClientService, IC01_CollaboratoriManager
    {
        public C01_CollaboratoriManager(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// The conditions list is null when omitted and is sent as the POST body of /search. This
        /// overload and Get(long) differ only in their parameters.
        /// </summary>
        public async Task<ApiResult<List<C01_CollaboratoriRow>>> Get(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<List<C01_CollaboratoriRow>>(
                HttpMethod.Post, "C01_Collaboratori/search", conditions, cts);
        }

        public async Task<ApiResult<long>> GetCount(
            List<SearchCondition>? conditions = null, CancellationToken? cts = null)
        {
            return await SendAsync<long>(
                HttpMethod.Post, $"C01_Collaboratori/count", conditions, cts);
        }

        public async Task<ApiResult<PageResultModel<C01_CollaboratoriRow>>> GetPage(
            PageInputModel pageRequest, CancellationToken? cts = null)
        {
            return await SendAsync<PageResultModel<C01_CollaboratoriRow>>(
                HttpMethod.Post, $"C01_Collaboratori/page", pageRequest, cts);
        }

        public async Task<ApiResult<C01_CollaboratoriRow>> Get(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync<C01_CollaboratoriRow>(
                HttpMethod.Get, $"C01_Collaboratori/{id}", null, cts);
        }

        /// <summary>
        /// The value returned on insert is typed int, while Get and Delete in this class take a
        /// long id.
        /// </summary>
        public async Task<ApiResult<int>> Post(C01_CollaboratoriRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync<int>(
                HttpMethod.Post, "C01_Collaboratori", row, cts);
        }

        public async Task<ApiResult> Put(C01_CollaboratoriRow row,
            CancellationToken? cts = null)
        {
            return await SendAsync(
                HttpMethod.Put, "C01_Collaboratori", row, cts);
        }

        /// <summary>
        /// The id is formatted into the path, so 42 gives C01_Collaboratori/42, and no body is
        /// sent.
        /// </summary>
        public async Task<ApiResult> Delete(long id,
            CancellationToken? cts = null)
        {
            return await SendAsync(HttpMethod.Delete, $"C01_Collaboratori/{id}", null, cts);
        }
    }
}
