/*
 * Sends and fetches C17_FileAppoggio file content over HTTP. Row reads and deletes go through the
 * inherited SendAsync, while Get and Post use the same HttpClient directly. Get first fetches the
 * row, then downloads its bytes from a separate file route and stores them as base64 in the row.
 * Post decodes base64 and uploads it as multipart form data.
 */
using BaseApi;
using BaseUtility.Json;
using Collaboratori.SELLERIX.Manager;
using Collaboratori.SELLERIX.Row;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
namespace Collaboratori.SELLERIX.Manager
{
    public class C17_FileAppoggioManager : HttpClientService, IC17_FileAppoggioManager
    {
        /// <summary>
        /// The same client given to the base class is kept so that Get and Post can issue raw
        /// requests that bypass SendAsync. Their relative paths rely on the client's BaseAddress.
        /// </summary>
        private readonly HttpClient _httpClient;
        public C17_FileAppoggioManager(HttpClient httpClient) : base(httpClient)
        {
            _httpClient = httpClient;
        }
        public async Task<ApiResult<List<C17_FileAppoggioRow>>> GetEmptyCandidatura(long idCandidatura, CancellationToken? cts = null)
            => await SendAsync<List<C17_FileAppoggioRow>>(HttpMethod.Get, $"C17_FileAppoggio/candidatura/{idCandidatura}", null, cts);
        /// <summary>
        /// Uses the same route as Get but downloads no file bytes, so base64_data is left as the
        /// row reply carries it.
        /// </summary>
        public async Task<ApiResult<C17_FileAppoggioRow>> GetEmpty(long id, CancellationToken? cts = null)
            => await SendAsync<C17_FileAppoggioRow>(HttpMethod.Get, $"C17_FileAppoggio/{id}", null, cts);
        public async Task<C17_FileAppoggioRow> Get(long id, CancellationToken? cts = null)
        {
            var result = await SendAsync<C17_FileAppoggioRow>(HttpMethod.Get, $"C17_FileAppoggio/{id}", null, cts);
            // If the row lookup fails, the method returns null and skips the file request.
            if (!result.IsOk)
            {
                return null;
            }
            var row = result.Result;
            using var response = cts != null ? await _httpClient.GetAsync($"C17_FileAppoggio/file/{id}", cts.Value) : await _httpClient.GetAsync($"C17_FileAppoggio/file/{id}");
            // A non-success status on the file download throws HttpRequestException, unlike the
            // row lookup above, which returns null.
            response.EnsureSuccessStatusCode();
            var bytes = cts != null ? await response.Content.ReadAsByteArrayAsync(cts.Value) : await response.Content.ReadAsByteArrayAsync();
            row.base64_data = Convert.ToBase64String(bytes);
            return row;
        }
        public async Task<long?> Post(string base64, string fileName, string contentType, long candidaturaId, EC17_FileAppoggioType tipo, CancellationToken? cts)
        {
            using var content = new MultipartFormDataContent();
            // Convert.FromBase64String throws FormatException on input that is not valid base64,
            // before any request is sent.
            using var memoryStream = new MemoryStream(Convert.FromBase64String(base64));
            using var streamContent = new StreamContent(memoryStream);
            streamContent.Headers.ContentType = new MediaTypeHeaderValue(contentType);
            content.Add(streamContent, "file", fileName);
            // tipo is sent as its integer value; for example, a member with value 2 and
            // candidaturaId 15 gives C17_FileAppoggio/15/2.
            using var response = cts != null ? await _httpClient.PostAsync($"C17_FileAppoggio/{candidaturaId}/{(int)tipo}", content, cts.Value) : await _httpClient.PostAsync($"C17_FileAppoggio/{candidaturaId}/{(int)tipo}", content);
            // Any status numerically above 200 returns null, so 201, 204 and every error code
            // count as failure; only a 200 reply reaches the body parse.
            if (response.StatusCode > System.Net.HttpStatusCode.OK)
                return null;
            var json = cts != null ? await response.Content.ReadAsStringAsync(cts.Value) : await response.Content.ReadAsStringAsync();
            return json.Deserialize<long>();
        }
        public async Task<ApiResult> Delete(long id, CancellationToken? cts = null)
            => await SendAsync(HttpMethod.Delete, $"C17_FileAppoggio/{id}", null, cts);
    }
}
