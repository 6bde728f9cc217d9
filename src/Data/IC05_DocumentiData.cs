/*
 * Declares data access for C05_DocumentiRow records keyed by long: filtered and paged reads,
 * counts, and writes. Insert and update have overloads that take a connection and transaction, but
 * delete has only the row form.
 */
using BaseUtility;
using DataSearch;
using System.Data;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IC05_DocumentiData
    {
        List<C05_DocumentiRow> Get(SearchCondition condition = null);
        List<C05_DocumentiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C05_DocumentiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C05_DocumentiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        /// <summary>
        /// Lookup is by long id; the parameterless GetCount below takes no filter.
        /// </summary>
        C05_DocumentiRow GetById(long id);
        long GetCount();
        long? Insert(C05_DocumentiRow row);
        long? Insert(C05_DocumentiRow row, IDbConnection connection, IDbTransaction transaction);
        bool Update(C05_DocumentiRow row);
        bool Update(C05_DocumentiRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(C05_DocumentiRow row);
    }
}
