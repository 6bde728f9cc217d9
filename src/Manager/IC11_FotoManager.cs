/*
 * Declares the asynchronous contract for C11_FotoRow records. It covers filtered listing,
 * counting, paging, lookup by a long key, and insert, update and delete, each wrapped in an
 * ApiResult.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC11_FotoManager
{
    Task<ApiResult<List<C11_FotoRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C11_FotoRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C11_FotoRow>> Get(long id, CancellationToken? cts = null);
    /// <summary>
    /// Post carries a long payload, while Put and Delete return a bare ApiResult.
    /// </summary>
    Task<ApiResult<long>> Post(C11_FotoRow row, CancellationToken? cts = null);
    Task<ApiResult> Put(C11_FotoRow row, CancellationToken? cts = null);
    Task<ApiResult> Delete(long id, CancellationToken? cts = null);
}
