/*
 * Declares a read-only asynchronous contract for C07_CollaboratoriStatiRow. It offers filtered
 * listing, counting, paging and single lookup by an int key, all wrapped in ApiResult, with no
 * write methods.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC07_CollaboratoriStatiManager
{
    Task<ApiResult<List<C07_CollaboratoriStatiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C07_CollaboratoriStatiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C07_CollaboratoriStatiRow>> Get(int id, CancellationToken? cts = null);
}
