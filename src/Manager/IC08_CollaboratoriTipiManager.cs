/*
 * Declares a read-only asynchronous contract for C08_CollaboratoriTipiRow. It offers filtered
 * listing, counting, paging and single lookup by an int key, all wrapped in ApiResult, with no
 * write methods.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC08_CollaboratoriTipiManager
{
    Task<ApiResult<List<C08_CollaboratoriTipiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C08_CollaboratoriTipiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C08_CollaboratoriTipiRow>> Get(int id, CancellationToken? cts = null);
}
