/*
 * Declares the asynchronous contract for C09_CandidatureRow records. It covers filtered listing,
 * counting, paging, lookup by a long key, and insert, update and delete, each wrapped in an
 * ApiResult.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC09_CandidatureManager { 
    Task<ApiResult<List<C09_CandidatureRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C09_CandidatureRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C09_CandidatureRow>> Get(long id, CancellationToken? cts = null);
    /// <summary>
    /// A second single-row lookup that takes an account and an email pair instead of the numeric
    /// key.
    /// </summary>
    Task<ApiResult<C09_CandidatureRow>> Get(string account, string email, CancellationToken? cts = null);
    Task<ApiResult<long>> Post(C09_CandidatureRow row, CancellationToken? cts = null);
    Task<ApiResult> Put(C09_CandidatureRow row, CancellationToken? cts = null);
    Task<ApiResult> Delete(long id, CancellationToken? cts = null);
}
