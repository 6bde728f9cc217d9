/*
 * Declares a read-only asynchronous contract for C12_FotoTipiRow. It offers filtered listing,
 * counting, paging and single lookup by an int key, with no write operations.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC12_FotoTipiManager
{
    Task<ApiResult<List<C12_FotoTipiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C12_FotoTipiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C12_FotoTipiRow>> Get(int id, CancellationToken? cts = null);
}
