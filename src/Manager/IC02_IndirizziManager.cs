/*
 * Declares the asynchronous contract for C02_IndirizziRow records. It covers filtered listing,
 * counting, paging, lookup by a long key, and insert, update and delete. Each result comes wrapped
 * in an ApiResult, and conditions and cts may be left out.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC02_IndirizziManager
{
    Task<ApiResult<List<C02_IndirizziRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C02_IndirizziRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C02_IndirizziRow>> Get(long id, CancellationToken? cts = null);
    /// <summary>
    /// Post carries a long payload, while Put and Delete return a bare ApiResult with no value.
    /// </summary>
    Task<ApiResult<long>> Post(C02_IndirizziRow row, CancellationToken? cts = null);
    Task<ApiResult> Put(C02_IndirizziRow row, CancellationToken? cts = null);
    Task<ApiResult> Delete(long id, CancellationToken? cts = null);
}
