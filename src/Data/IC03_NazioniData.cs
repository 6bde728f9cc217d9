/*
 * Declares reads, counts, paging, lookup and writes for C03_NazioniRow records, without connection
 * or transaction overloads.
 */
using BaseUtility;
using DataSearch;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IC03_NazioniData
    {
        List<C03_NazioniRow> Get(SearchCondition condition = null);
        List<C03_NazioniRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C03_NazioniRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C03_NazioniRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        /// <summary>
        /// The lookup key here is a string, while Insert returns a long?, so the two do not share a
        /// key type.
        /// </summary>
        C03_NazioniRow GetById(string id);
        long GetCount();
        long? Insert(C03_NazioniRow row);
        bool Update(C03_NazioniRow row);
        bool Delete(C03_NazioniRow row);
    }
}
