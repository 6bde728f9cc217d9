/*
 * Declares the data-access contract for A01_ClientiRow records. It covers reads filtered by one
 * SearchCondition or a list, counts, paged reads that return the page total through an out
 * parameter, lookup by long id, and writes. Each write also has an overload that takes the
 * caller's IDbConnection and IDbTransaction.
 */
using BaseUtility;
using DataSearch;
using System.Data;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IA01_ClientiData
    {
        List<A01_ClientiRow> Get(SearchCondition condition = null);
        List<A01_ClientiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<A01_ClientiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<A01_ClientiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        A01_ClientiRow GetById(long id);
        /// <summary>
        /// A call with no arguments binds here, because C# prefers this overload over
        /// GetCount(SearchCondition condition = null), which would need its default argument filled
        /// in.
        /// </summary>
        long GetCount();
        long? Insert(A01_ClientiRow row);
        long? Insert(A01_ClientiRow row, IDbConnection connection, IDbTransaction transaction);
        bool Update(A01_ClientiRow row);
        bool Update(A01_ClientiRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(A01_ClientiRow row);
        bool Delete(A01_ClientiRow row, IDbConnection connection, IDbTransaction transaction);
    }
}
