/*
 * Declares a query-only contract for C16_TurniStatiRow. It offers counting, filtered listing and
 * paging, with no single-row lookup and no write methods.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC16_TurniStatiManager
{
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<List<C16_TurniStatiRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C16_TurniStatiRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
}
