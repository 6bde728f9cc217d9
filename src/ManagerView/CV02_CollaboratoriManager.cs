/*
 * Wraps the CV02_Collaboratori resource in HTTP calls made through the inherited SendAsync, each
 * with a method, a path under "CV02_Collaboratori", an optional body and an optional token. Beyond
 * search, count, paging and the by-id and row-based calls, it adds two more. A distance search
 * POSTs a DistanzaModel and gets back a list of rows, and a per-id call posts to
 * "candidaturaupdate". The class holds no state, so calls are independent.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using Collaboratori.SELLERIX.Model;

namespace Collaboratori.SELLERIX.ManagerView;

/// <summary>
/// Anagrafica collaboratori
/// </summary>

public class CV02_CollaboratoriManager : HttpClientService, ICV02_CollaboratoriManager
{

    public CV02_CollaboratoriManager(HttpClient httpClient) : base(httpClient) { }

    public async Task<ApiResult<List<CV02_CollaboratoriRow>>> Get(
    List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<CV02_CollaboratoriRow>>(HttpMethod.Post, "CV02_Collaboratori/search", conditions, cts);

    public async Task<ApiResult<long>> GetCount(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "CV02_Collaboratori/count", conditions, cts);

    /// <summary>
    /// The page request is sent as POST here, as by the sibling managers.
    /// </summary>
    public async Task<ApiResult<PageResultModel<CV02_CollaboratoriRow>>> GetPage(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<CV02_CollaboratoriRow>>(HttpMethod.Post, "CV02_Collaboratori/page", pageRequest, cts);


    public async Task<ApiResult<CV02_CollaboratoriRow>> Get(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync<CV02_CollaboratoriRow>(HttpMethod.Get, $"CV02_Collaboratori/{id}", cts: cts);
    public async Task<ApiResult<long>> Post(
    [Required] CV02_CollaboratoriRow row,
    CancellationToken? cts = default)
    => await SendAsync<long>(HttpMethod.Post, $"CV02_Collaboratori", row, cts);

    /// <summary>
    /// Returns rows like the search call does. The body is the DistanzaModel rather than a list of
    /// conditions, and the path is "CV02_Collaboratori/distanza".
    /// </summary>
    public async Task<ApiResult<List<CV02_CollaboratoriRow>>> RicercaDistanza(
    [Required] DistanzaModel modello,
    CancellationToken? cts = default)
    => await SendAsync<List<CV02_CollaboratoriRow>>(HttpMethod.Post, "CV02_Collaboratori/distanza", modello, cts);

    public async Task<ApiResult> Put(
    [Required] CV02_CollaboratoriRow row,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Put, $"CV02_Collaboratori", row, cts);

    public async Task<ApiResult> Delete(
    [Required] long id,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Delete, $"CV02_Collaboratori/{id}", cts: cts);

    /// <summary>
    /// This is a POST with no body argument, so the id in the path is all the request carries. With
    /// id 15 it goes to "CV02_Collaboratori/candidaturaupdate/15".
    /// </summary>
    public async Task<ApiResult> CandidaturaUpdate(
        [Required] long id,
        CancellationToken? cts = default)
        => await SendAsync(HttpMethod.Post, $"CV02_Collaboratori/candidaturaupdate/{id}", cts: cts);

}
