/*
 * Declares the view-side data-access contract for CV03_ClientiRow records keyed by long: reads,
 * counts and pages filtered by one or many SearchCondition values, lookup by id, and insert,
 * update and delete of whole rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Base.DAL;
using DataSearch;
using Collaboratori.SELLERIX.Row;
using Microsoft.Extensions.Logging;
using System.Text.Json;
using BaseLog;

namespace Collaboratori.SELLERIX.DataView
{
    public interface ICV03_ClientiData
    {
        List<CV03_ClientiRow> Get(SearchCondition condition = null);
        List<CV03_ClientiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<CV03_ClientiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<CV03_ClientiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        CV03_ClientiRow GetById(long id);
        long GetCount();

        Nullable<long> Insert(CV03_ClientiRow row);
        bool Update(CV03_ClientiRow row);
        bool Delete(CV03_ClientiRow row);

    }
}
