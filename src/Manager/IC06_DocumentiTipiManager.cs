/*
 * Declares a read-only asynchronous contract for C06_DocumentiTipiRow. It offers filtered listing,
 * counting, paging and single lookup by an int key, with no insert, update or delete.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC06_DocumentiTipiManager
{
    Task<ApiResult<List<C06_DocumentiTipiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C06_DocumentiTipiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C06_DocumentiTipiRow>> Get(int id, CancellationToken? cts = null);
}
