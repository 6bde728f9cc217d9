/*
 * Declares the asynchronous contract for C05_DocumentiRow records. It covers filtered listing,
 * counting, paging, lookup by a long key, and insert, update and delete, each wrapped in an
 * ApiResult.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC05_DocumentiManager
{
    Task<ApiResult<List<C05_DocumentiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C05_DocumentiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C05_DocumentiRow>> Get(long id, CancellationToken? cts = null);
    /// <summary>
    /// Post carries a long payload, while Put and Delete return a bare ApiResult.
    /// </summary>
    Task<ApiResult<long>> Post(C05_DocumentiRow row, CancellationToken? cts = null);
    Task<ApiResult> Put(C05_DocumentiRow row, CancellationToken? cts = null);
    Task<ApiResult> Delete(long id, CancellationToken? cts = null);
}
