/*
 * Declares the asynchronous contract for CV04_TurniRow records. It covers counting, filtered
 * listing, paging, lookup by a long key, and insert, update and delete, each wrapped in an
 * ApiResult.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.ManagerView;

public interface ICV04_TurniManager
{
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = default);
    Task<ApiResult<List<CV04_TurniRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = default);
    Task<ApiResult<PageResultModel<CV04_TurniRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = default);
    Task<ApiResult<CV04_TurniRow>> Get(long id, CancellationToken? cts = default);
    /// <summary>
    /// Post carries a long payload, while Put and Delete return a bare ApiResult.
    /// </summary>
    Task<ApiResult<long>> Post(CV04_TurniRow row, CancellationToken? cts = default);
    Task<ApiResult> Put(CV04_TurniRow row, CancellationToken? cts = default);
    Task<ApiResult> Delete(long id, CancellationToken? cts = default);
}
