/*
 * Issues requests for CV04_Turni records through the inherited SendAsync, one call per method,
 * each given an HTTP method, a path under "CV04_Turni", an optional body and an optional token.
 * Search, count and page POST their input. Get and Delete by id put the id in the path, and Post
 * and Put send the row. No state is held here.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;

namespace Collaboratori.SELLERIX.ManagerView;

/// <summary>
/// Registro turni
/// </summary>

public class CV04_TurniManager : HttpClientService, ICV04_TurniManager
{

    public CV04_TurniManager(HttpClient httpClient) : base(httpClient) { }

    /// <summary>
    /// Called with no arguments, this overload is chosen over Get(long), whose id has no default.
    /// </summary>
    public async Task<ApiResult<List<CV04_TurniRow>>> Get(
    List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<CV04_TurniRow>>(HttpMethod.Post, "CV04_Turni/search", conditions, cts);

    public async Task<ApiResult<long>> GetCount(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "CV04_Turni/count", conditions, cts);

    /// <summary>
    /// The page request is sent as POST so pageRequest travels in the body.
    /// </summary>
    public async Task<ApiResult<PageResultModel<CV04_TurniRow>>> GetPage(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<CV04_TurniRow>>(HttpMethod.Post, "CV04_Turni/page", pageRequest, cts);


    public async Task<ApiResult<CV04_TurniRow>> Get(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync<CV04_TurniRow>(HttpMethod.Get, $"CV04_Turni/{id}", cts: cts);
    /// <summary>
    /// The long in the result is whatever the response holds. The row goes to "CV04_Turni" with no
    /// id in the path.
    /// </summary>
    public async Task<ApiResult<long>> Post(
    [Required] CV04_TurniRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"CV04_Turni", row, cts);


    public async Task<ApiResult> Put(
    [Required] CV04_TurniRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Put, $"CV04_Turni", row, cts);

    public async Task<ApiResult> Delete(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Delete, $"CV04_Turni/{id}", cts: cts);

}
