/*
 * Declares view-side access for CV01_CandidatureRow records keyed by long. Reads return the view
 * row, while Insert, Update, Delete, Validate and Discard all accept the IC09_CandidatureRow
 * interface, so writes go through the same row shape used by IC09_CandidatureData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Base.DAL;
using DataSearch;
using Collaboratori.SELLERIX.Row;
using Microsoft.Extensions.Logging;
using System.Text.Json;
using Collaboratori.SELLERIX.DataView;
using static DataSearch.SearchHelper;

namespace Collaboratori.SELLERIX.DataView
{
    public interface ICV01_CandidatureData
    {
        List<CV01_CandidatureRow> Get(SearchCondition condition = null);
        List<CV01_CandidatureRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<CV01_CandidatureRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<CV01_CandidatureRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        CV01_CandidatureRow GetById(long id);
        long GetCount();

        Nullable<long> Insert(IC09_CandidatureRow row);
        bool Update(IC09_CandidatureRow row);
        bool Delete(IC09_CandidatureRow row);

        /// <summary>
        /// Validate and Discard take the whole row and report the outcome as a bool.
        /// </summary>
        bool Validate(IC09_CandidatureRow row);
        bool Discard(IC09_CandidatureRow row);
    }
}
