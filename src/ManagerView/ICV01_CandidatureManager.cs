/*
 * Declares the asynchronous contract for CV01_CandidatureRow records. It covers the usual listing,
 * counting, paging, lookup by a long key, and insert, update and delete. It adds validate and
 * discard actions that accept either a C09_CandidatureRow or a CV01_CandidatureRow.
 */
using Collaboratori.SELLERIX.Row;
using BaseApi;
using DataSearch;

namespace Collaboratori.SELLERIX.ManagerView;

public interface ICV01_CandidatureManager
{
    Task<ApiResult<List<CV01_CandidatureRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<CV01_CandidatureRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<CV01_CandidatureRow>> Get(long id, CancellationToken? cts = null);
    Task<ApiResult<long>> Post(CV01_CandidatureRow row, CancellationToken? cts = null);
    Task<ApiResult> Put(CV01_CandidatureRow row, CancellationToken? cts = null);
    Task<ApiResult> Delete(long id, CancellationToken? cts = null);
    /// <summary>
    /// PostValidate yields a long payload and PostDiscard a bare ApiResult. Each is overloaded on
    /// row type, so the compile-time type of the argument picks which overload runs.
    /// </summary>
    Task<ApiResult<long>> PostValidate(C09_CandidatureRow row, CancellationToken? cts = null);
    Task<ApiResult> PostDiscard(C09_CandidatureRow row, CancellationToken? cts = null);
    Task<ApiResult<long>> PostValidate(CV01_CandidatureRow row, CancellationToken? cts = null);
    Task<ApiResult> PostDiscard(CV01_CandidatureRow row, CancellationToken? cts = null);
}
