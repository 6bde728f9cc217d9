/*
 * Declares a read-only asynchronous contract for C10_CandidatureStatiRow. It offers filtered
 * listing, counting, paging and single lookup by an int key, all wrapped in ApiResult, with no
 * write methods.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC10_CandidatureStatiManager
{
    Task<ApiResult<List<C10_CandidatureStatiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C10_CandidatureStatiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C10_CandidatureStatiRow>> Get(int id, CancellationToken? cts = null);
}
