/*
 * Declares reads, counts, paged reads and writes for A02_ClientiStatiRow records keyed by int,
 * with no overloads that take a connection or transaction.
 */
using BaseUtility;
using DataSearch;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IA02_ClientiStatiData
    {
        /// <summary>
        /// Get() with no arguments resolves to this overload; Get(null) matches both overloads
        /// equally and does not compile without a cast.
        /// </summary>
        List<A02_ClientiStatiRow> Get(SearchCondition condition = null);
        List<A02_ClientiStatiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<A02_ClientiStatiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<A02_ClientiStatiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        A02_ClientiStatiRow GetById(int id);
        long GetCount();
        int? Insert(A02_ClientiStatiRow row);
        bool Update(A02_ClientiStatiRow row);
        bool Delete(A02_ClientiStatiRow row);
    }
}
