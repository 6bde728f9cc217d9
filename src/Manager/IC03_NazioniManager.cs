/*
 * Declares a read-only asynchronous contract for C03_NazioniRow. It offers filtered listing,
 * counting, paging and single lookup by a string key, with no write operations.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC03_NazioniManager
{
    Task<ApiResult<List<C03_NazioniRow>>> Get(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<long>> GetCount(List<SearchCondition>? conditions = null, CancellationToken? cts = null);
    Task<ApiResult<PageResultModel<C03_NazioniRow>>> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);
    Task<ApiResult<C03_NazioniRow>> Get(string id, CancellationToken? cts = null);
}
