/*
 * Declares data access for C13_ContrattiRow records: condition-based reads, counts and pages,
 * lookups by int id or by a string account_id, and insert and delete. It declares no update
 * operation, so through this contract a row can only be added or removed.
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
    public interface IC13_ContrattiData
    {
        List<C13_ContrattiRow> Get(SearchCondition condition = null);
        List<C13_ContrattiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C13_ContrattiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C13_ContrattiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C13_ContrattiRow GetById(int id);
        /// <summary>
        /// Overload on a string account_id rather than the numeric key, returning a single row.
        /// </summary>
        C13_ContrattiRow GetById(string account_id);
        long GetCount();

        Nullable<int> Insert(C13_ContrattiRow row);
        bool Delete(C13_ContrattiRow row);

    }
}
