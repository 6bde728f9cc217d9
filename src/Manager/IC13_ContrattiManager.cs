/*
 * Declares the asynchronous contract for C13_ContrattiRow records. It covers counting, filtered
 * listing, paging, and lookup by an int key or by an account_id string. It also offers insert and
 * delete but no update.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC13_ContrattiManager
{
    /// <summary>
    /// Unlike most sibling contracts, the count, the key and the Post payload here are int rather
    /// than long.
    /// </summary>
    Task<ApiResult<int>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<List<C13_ContrattiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C13_ContrattiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C13_ContrattiRow>> Get(int id, CancellationToken? cts = null);
    Task<ApiResult<C13_ContrattiRow>> Get(string account_id, CancellationToken? cts = null);
    Task<ApiResult<int>> Post(C13_ContrattiRow row, CancellationToken? cts = null);
    Task<ApiResult> Delete(int id, CancellationToken? cts = null);
}
