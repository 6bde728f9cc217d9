/*
 * Declares data access for A04_EventiRow records: reads by a single SearchCondition or a list,
 * counts, paged reads with the page count returned through totalPage, and lookup by long id.
 * Insert, update and delete are each paired with an overload taking an IDbConnection and
 * IDbTransaction.
 */
using BaseUtility;
using DataSearch;
using System.Data;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IA04_EventiData
    {
        List<A04_EventiRow> Get(SearchCondition condition = null);
        List<A04_EventiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        /// <summary>
        /// totalPage is an out value, so callers get the page count from the same call that returns
        /// the rows.
        /// </summary>
        List<A04_EventiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<A04_EventiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        A04_EventiRow GetById(long id);
        long GetCount();
        long? Insert(A04_EventiRow row);
        long? Insert(A04_EventiRow row, IDbConnection connection, IDbTransaction transaction);
        bool Update(A04_EventiRow row);
        bool Update(A04_EventiRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(A04_EventiRow row);
        bool Delete(A04_EventiRow row, IDbConnection connection, IDbTransaction transaction);
    }
}
