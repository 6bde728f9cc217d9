/*
 * Declares the asynchronous contract for CV02_CollaboratoriRow records. It covers listing,
 * counting, paging, lookup by a long key, and insert, update and delete. It also offers a
 * distance-based search and a candidatura update keyed by id.
 */
using Collaboratori.SELLERIX.Row;
using Collaboratori.SELLERIX.Model;
using BaseApi;
using DataSearch;

namespace Collaboratori.SELLERIX.ManagerView;

public interface ICV02_CollaboratoriManager
{
    Task<ApiResult<List<CV02_CollaboratoriRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<CV02_CollaboratoriRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    /// <summary>
    /// Takes a DistanzaModel instead of SearchCondition filters and returns a plain list, with no
    /// paging.
    /// </summary>
    Task<ApiResult<List<CV02_CollaboratoriRow>>> RicercaDistanza(DistanzaModel modello, CancellationToken? cts = null);
    Task<ApiResult<CV02_CollaboratoriRow>> Get(long id, CancellationToken? cts = null);
    Task<ApiResult<long>> Post(CV02_CollaboratoriRow row, CancellationToken? cts = null);
    Task<ApiResult> Put(CV02_CollaboratoriRow row, CancellationToken? cts = null);
    Task<ApiResult> Delete(long id, CancellationToken? cts = null);
    /// <summary>
    /// Takes only a long id and returns a bare ApiResult with no payload.
    /// </summary>
    Task<ApiResult> CandidaturaUpdate(long id, CancellationToken? cts = null);
}
