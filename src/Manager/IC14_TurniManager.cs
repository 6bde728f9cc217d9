/*
 * Declares the asynchronous contract for C14_TurniRow records. It covers counting, filtered
 * listing, paging, lookup by a long key, and insert, update and delete, each wrapped in an
 * ApiResult.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC14_TurniManager
{
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<List<C14_TurniRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C14_TurniRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C14_TurniRow>> Get(long id, CancellationToken? cts = null);
    /// <summary>
    /// Post carries a long payload, while Put and Delete return a bare ApiResult.
    /// </summary>
    Task<ApiResult<long>> Post(C14_TurniRow row, CancellationToken? cts = null);
    Task<ApiResult> Put(C14_TurniRow row, CancellationToken? cts = null);
    Task<ApiResult> Delete(long id, CancellationToken? cts = null);
}
