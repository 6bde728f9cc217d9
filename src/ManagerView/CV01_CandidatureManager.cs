/*
 * Sends HTTP requests for CV01_Candidature through the inherited SendAsync, all under the
 * "CV01_Candidature" path. Besides search, count, page, fetch, create, update and delete, it has
 * validate and discard actions in two overloaded pairs. One pair takes a CV01_CandidatureRow and
 * posts to "validate" or "discard". The other takes a C09_CandidatureRow and posts to the same
 * actions under "candidatura/". Every call is independent, and the class keeps no state.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;

namespace Collaboratori.SELLERIX.ManagerView;

/// <summary>
/// Gestione candidature
/// </summary>

public class CV01_CandidatureManager : HttpClientService, ICV01_CandidatureManager
{

    public CV01_CandidatureManager(HttpClient httpClient) : base(httpClient) { }

    /// <summary>
    /// Validate returns a long read from the response, while discard returns only an untyped
    /// ApiResult.
    /// </summary>
    public async Task<ApiResult<long>> PostValidate(
    [Required] CV01_CandidatureRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"CV01_Candidature/validate", row, cts);

    public async Task<ApiResult> PostDiscard(
    [Required] CV01_CandidatureRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Post, $"CV01_Candidature/discard", row, cts);

    /// <summary>
    /// The compiler picks this overload by the row's static type, so a C09_CandidatureRow variable
    /// goes to "candidatura/validate". A bare null literal matches both overloads and will not
    /// compile without a cast.
    /// </summary>
    public async Task<ApiResult<long>> PostValidate(
    [Required] C09_CandidatureRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"CV01_Candidature/candidatura/validate", row, cts);

    /// <summary>
    /// This follows the same pairing as validate: a C09_CandidatureRow posts to
    /// "candidatura/discard", and a CV01_CandidatureRow posts to the plain "discard" path.
    /// </summary>
    public async Task<ApiResult> PostDiscard(
    [Required] C09_CandidatureRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Post, $"CV01_Candidature/candidatura/discard", row, cts);

    public async Task<ApiResult<List<CV01_CandidatureRow>>> Get(
    List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<CV01_CandidatureRow>>(HttpMethod.Post, "CV01_Candidature/search", conditions, cts);

    public async Task<ApiResult<long>> GetCount(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "CV01_Candidature/count", conditions, cts);

    /// <summary>
    /// This manager sends its page request as POST, as the other managers do.
    /// </summary>
    public async Task<ApiResult<PageResultModel<CV01_CandidatureRow>>> GetPage(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<CV01_CandidatureRow>>(HttpMethod.Post, "CV01_Candidature/page", pageRequest, cts);


    public async Task<ApiResult<CV01_CandidatureRow>> Get(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync<CV01_CandidatureRow>(HttpMethod.Get, $"CV01_Candidature/{id}", cts: cts);
    public async Task<ApiResult<long>> Post(
    [Required] CV01_CandidatureRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"CV01_Candidature", row, cts);


    public async Task<ApiResult> Put(
    [Required] CV01_CandidatureRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Put, $"CV01_Candidature", row, cts);

    public async Task<ApiResult> Delete(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Delete, $"CV01_Candidature/{id}", cts: cts);

}
