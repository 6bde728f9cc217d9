/*
 * Reaches the C17_FotoAppoggio HTTP routes through the base HttpClientService and the same
 * injected HttpClient. Get makes two calls: SendAsync returns the row metadata, then a separate
 * file route returns the raw bytes, which are stored base64-encoded in the row. Post and Put
 * upload the form file as multipart data under the field name "file". Post targets a collaborator
 * id and returns the new key. Put replaces the file for an existing id. Delete passes the call to
 * SendAsync and returns its ApiResult unchanged.
 */
using BaseApi;
using BaseUtility.Json;
using Collaboratori.SELLERIX.Row;
using Microsoft.AspNetCore.Http;
using System.Net.Http.Headers;

namespace Collaboratori.SELLERIX.Manager
{
    public interface IC17_FotoAppoggioManager
    {
        Task<C17_FotoAppoggioRow?> Get(long id, CancellationToken cts);
        Task<long?> Post(IFormFile file, long collaboratoreId, CancellationToken cts);
        Task<bool> Put(IFormFile file, long appoggioId, CancellationToken cts);
        Task<ApiResult> Delete(long id, CancellationToken? cts = null);
    }

    public class C17_FotoAppoggioManager : HttpClientService, IC17_FotoAppoggioManager
    {
        private readonly HttpClient _httpClient;
        public C17_FotoAppoggioManager(HttpClient httpClient) : base(httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<C17_FotoAppoggioRow?> Get(long id, CancellationToken cts)
        {
            var result = await SendAsync<C17_FotoAppoggioRow>(HttpMethod.Get, $"C17_FotoAppoggio/{id}", cts: cts);
            if (!result.IsOk)
                return null;

            var foto = result.Result;

            // If the metadata call fails, the method returns null. If this second request fails,
            // EnsureSuccessStatusCode throws instead.
            using var response = await _httpClient.GetAsync($"C17_FotoAppoggio/file/{id}", cts);
            response.EnsureSuccessStatusCode();

            var buffer = await response.Content.ReadAsByteArrayAsync(cts);

            // Replaces any stringdata from the metadata response with the base64 text of the
            // bytes; for example, bytes 0x01 0x02 0x03 become "AQID".
            foto.stringdata = Convert.ToBase64String(buffer);

            return foto;
        }

        public async Task<long?> Post(IFormFile file, long collaboratoreId, CancellationToken cts)
        {
            using var content = new MultipartFormDataContent();
            // The form file's stream must stay open until the request is sent, because the
            // StreamContent reads from it during PostAsync.
            await using var stream = file.OpenReadStream();
            using var streamContent = new StreamContent(stream);
            streamContent.Headers.ContentType = new MediaTypeHeaderValue(file.ContentType);
            content.Add(streamContent, "file", file.FileName);

            using var res = await _httpClient.PostAsync($"C17_FotoAppoggio/{collaboratoreId}", content, cts);
            // A status code of 200 or lower is accepted; any higher code, such as 201 or 400,
            // makes the method return null.
            if (res.StatusCode > System.Net.HttpStatusCode.OK)
                return null;

            var resultString = await res.Content.ReadAsStringAsync(cts);

            // The response body is expected to hold the new id and is parsed as a long.
            return resultString.Deserialize<long>();
        }

        public async Task<bool> Put(IFormFile file, long appoggioId, CancellationToken cts)
        {
            using var content = new MultipartFormDataContent();
            await using var stream = file.OpenReadStream();
            using var streamContent = new StreamContent(stream);
            streamContent.Headers.ContentType = new MediaTypeHeaderValue(file.ContentType);
            content.Add(streamContent, "file", file.FileName);

            using var res = await _httpClient.PutAsync($"C17_FotoAppoggio/{appoggioId}", content, cts);
            // Put uses the same rule as Post: only a code of 200 or lower counts as success.
            if (res.StatusCode > System.Net.HttpStatusCode.OK)
                return false;

            return true;
        }

        public async Task<ApiResult> Delete(long id, CancellationToken? cts = null)
        {
            return await SendAsync(HttpMethod.Delete, $"C17_FotoAppoggio/{id}", cts: cts);
        }
    }
}
