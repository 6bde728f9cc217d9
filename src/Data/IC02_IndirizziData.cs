/*
 * Declares reads, counts, paging, long-id lookup and writes for C02_IndirizziRow records. Every
 * write has a second overload that accepts an existing IDbConnection and IDbTransaction from the
 * caller.
 */
using BaseUtility;
using DataSearch;
using System.Data;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IC02_IndirizziData
    {
        List<C02_IndirizziRow> Get(SearchCondition condition = null);
        List<C02_IndirizziRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C02_IndirizziRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C02_IndirizziRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C02_IndirizziRow GetById(long id);
        long GetCount();
        /// <summary>
        /// Insert returns a nullable long, so callers must handle a result that has no value.
        /// </summary>
        long? Insert(C02_IndirizziRow row);
        long? Insert(C02_IndirizziRow row, IDbConnection connection, IDbTransaction transaction);
        bool Update(C02_IndirizziRow row);
        bool Update(C02_IndirizziRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(C02_IndirizziRow row);
        bool Delete(C02_IndirizziRow row, IDbConnection connection, IDbTransaction transaction);
    }
}
