/*
 * Declares the data-access contract for C10_CandidatureStatiRow records keyed by int:
 * condition-based reads, counts and pages, lookup by id, and whole-row writes.
 */
using System;
using System.Collections.Generic;
using Base.DAL;
using DataSearch;
using Collaboratori.SELLERIX.Row;
using Microsoft.Extensions.Logging;
using System.Text.Json;
using BaseLog;

namespace Collaboratori.SELLERIX.Data
{
    public interface IC10_CandidatureStatiData
    {
        List<C10_CandidatureStatiRow> Get(SearchCondition condition = null);
        List<C10_CandidatureStatiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C10_CandidatureStatiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C10_CandidatureStatiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C10_CandidatureStatiRow GetById(int id);
        int GetCount();

        /// <summary>
        /// The result is a nullable int, so callers must check HasValue before using it.
        /// </summary>
        Nullable<int> Insert(C10_CandidatureStatiRow row);
        bool Update(C10_CandidatureStatiRow row);
        bool Delete(C10_CandidatureStatiRow row);

    }
}
