// Stand-in for the maker's BaseUtility library, written from its callers in src/: not the maker's code.
using System.Text.Json;
using BaseApi;

namespace BaseUtility.Json;

public static class JsonExtensions
{
    /// <summary>
    /// Reads a JSON text, such as a bare number, into T.
    /// </summary>
    public static T? Deserialize<T>(this string json) => JsonSerializer.Deserialize<T>(json, HttpClientService.JsonOptions);
}
