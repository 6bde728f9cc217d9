/*
 * Declares the contract for A03_ContattiRow records keyed by long: filtered and paged reads,
 * counts, and writes. Insert, update and delete each have an overload that takes a caller-supplied
 * IDbConnection and IDbTransaction.
 */
using BaseUtility;
using DataSearch;
using System.Data;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IA03_ContattiData
    {
        List<A03_ContattiRow> Get(SearchCondition condition = null);
        List<A03_ContattiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<A03_ContattiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<A03_ContattiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        A03_ContattiRow GetById(long id);
        long GetCount();
        long? Insert(A03_ContattiRow row);
        long? Insert(A03_ContattiRow row, IDbConnection connection, IDbTransaction transaction);
        bool Update(A03_ContattiRow row);
        bool Update(A03_ContattiRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(A03_ContattiRow row);
        /// <summary>
        /// Unlike the plain delete, this transactional overload takes an id_cliente value instead
        /// of a row, so callers identify what to delete by that value.
        /// </summary>
        bool Delete(long id_cliente, IDbConnection connection, IDbTransaction transaction);
    }
}
