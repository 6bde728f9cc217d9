/*
 * Declares reads, counts, paging and writes for C06_DocumentiTipiRow records keyed by int, with no
 * connection or transaction overloads.
 */
using BaseUtility;
using DataSearch;
using System.Linq.Expressions;
using Collaboratori.SELLERIX.Row;
namespace Collaboratori.SELLERIX.Data
{
    public interface IC06_DocumentiTipiData
    {
        List<C06_DocumentiTipiRow> Get(SearchCondition condition = null);
        List<C06_DocumentiTipiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C06_DocumentiTipiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C06_DocumentiTipiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C06_DocumentiTipiRow GetById(int id);
        /// <summary>
        /// This parameterless count returns int, while the filtered counts return long; a call with
        /// no arguments binds here.
        /// </summary>
        int GetCount();
        int? Insert(C06_DocumentiTipiRow row);
        bool Update(C06_DocumentiTipiRow row);
        bool Delete(C06_DocumentiTipiRow row);
    }
}
