/*
 * Declares a query-only contract for C15_TurniTipiRow. It offers counting, filtered listing and
 * paging, with no single-row lookup and no write methods.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC15_TurniTipiManager
{
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<List<C15_TurniTipiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C15_TurniTipiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
}
