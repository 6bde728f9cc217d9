// Stand-in for the maker's BaseApi library, written from its callers in src/: not the maker's code.
using System.Net.Http.Json;
using System.Text.Json;

namespace BaseApi;

/// <summary>
/// Base of every manager: sends one request to a route relative to the HttpClient's BaseAddress,
/// with the content, when there is one, as a JSON body whatever the method.
/// </summary>
public class HttpClientService
{
    /// <summary>
    /// ASP.NET Core's web defaults, the naming the stand-in server uses too.
    /// </summary>
    public static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

    private readonly HttpClient _httpClient;

    public HttpClientService(HttpClient httpClient) => _httpClient = httpClient;

    /// <summary>
    /// IsOk is the success status; Result is the JSON answer read into T.
    /// </summary>
    protected async Task<ApiResult<T>> SendAsync<T>(HttpMethod method, string route, object? content = null, CancellationToken? cts = null)
    {
        using var response = await Send(method, route, content, cts);
        if (!response.IsSuccessStatusCode)
            return new ApiResult<T>(false, default);
        var result = response.Content.Headers.ContentLength == 0
            ? default
            : await response.Content.ReadFromJsonAsync<T>(JsonOptions, cts ?? CancellationToken.None);
        return new ApiResult<T>(true, result);
    }

    protected async Task<ApiResult> SendAsync(HttpMethod method, string route, object? content = null, CancellationToken? cts = null)
    {
        using var response = await Send(method, route, content, cts);
        return new ApiResult(response.IsSuccessStatusCode);
    }

    private async Task<HttpResponseMessage> Send(HttpMethod method, string route, object? content, CancellationToken? cts)
    {
        using var request = new HttpRequestMessage(method, route);
        if (content != null)
            request.Content = JsonContent.Create(content, content.GetType(), options: JsonOptions);
        return await _httpClient.SendAsync(request, cts ?? CancellationToken.None);
    }
}
