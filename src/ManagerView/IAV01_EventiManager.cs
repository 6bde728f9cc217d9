/*
 * Declares the asynchronous contract for AV01_EventiRow records. It covers counting, filtered
 * listing, paging, lookup by a long key, and insert, update and delete. Every optional cts
 * defaults to default, which for a nullable token is null, the same as the sibling contracts.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.ManagerView;

public interface IAV01_EventiManager
{
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = default);
    Task<ApiResult<List<AV01_EventiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = default);
    Task<ApiResult<PageResultModel<AV01_EventiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = default);
    Task<ApiResult<AV01_EventiRow>> Get(long id, CancellationToken? cts = default);
    /// <summary>
    /// Post carries a long payload, while Put and Delete return a bare ApiResult.
    /// </summary>
    Task<ApiResult<long>> Post(AV01_EventiRow row, CancellationToken? cts = default);
    Task<ApiResult> Put(AV01_EventiRow row, CancellationToken? cts = default);
    Task<ApiResult> Delete(long id, CancellationToken? cts = default);
}
