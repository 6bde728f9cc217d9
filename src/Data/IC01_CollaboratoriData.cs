/*
 * Declares the contract for C01_CollaboratoriRow records: filtered reads, counts and paged reads
 * by one condition or a list, and lookup by long id. Insert, update and delete each come in a
 * plain form and in a form that takes the caller's connection and transaction.
 */
using BaseUtility;
using DataSearch;
using System.Data;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IC01_CollaboratoriData
    {
        /// <summary>
        /// A single condition or a list selects the overload at compile time; a bare null literal
        /// matches both and needs a cast.
        /// </summary>
        List<C01_CollaboratoriRow> Get(SearchCondition condition = null);
        List<C01_CollaboratoriRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C01_CollaboratoriRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C01_CollaboratoriRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C01_CollaboratoriRow GetById(long id);
        long GetCount();
        long? Insert(C01_CollaboratoriRow row);
        long? Insert(C01_CollaboratoriRow row, IDbConnection connection, IDbTransaction transaction);
        bool Update(C01_CollaboratoriRow row);
        bool Update(C01_CollaboratoriRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(C01_CollaboratoriRow row);
        bool Delete(C01_CollaboratoriRow row, IDbConnection connection, IDbTransaction transaction);
    }
}
