/*
 * Declares the asynchronous contract for CV03_ClientiRow records. It covers counting, filtered
 * listing, paging, lookup by a long key, and insert, update and delete, each wrapped in an
 * ApiResult.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.ManagerView;

public interface ICV03_ClientiManager
{
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = default);
    Task<ApiResult<List<CV03_ClientiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = default);
    Task<ApiResult<PageResultModel<CV03_ClientiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = default);
    Task<ApiResult<CV03_ClientiRow>> Get(long id, CancellationToken? cts = default);
    /// <summary>
    /// Post carries a long payload, while Put and Delete return a bare ApiResult.
    /// </summary>
    Task<ApiResult<long>> Post(CV03_ClientiRow row, CancellationToken? cts = default);
    Task<ApiResult> Put(CV03_ClientiRow row, CancellationToken? cts = default);
    Task<ApiResult> Delete(long id, CancellationToken? cts = default);
}
