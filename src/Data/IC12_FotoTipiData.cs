/*
 * Declares the data-access contract for C12_FotoTipiRow records keyed by int: reads, counts and
 * paged reads filtered by one or many SearchCondition values, lookup by id, and whole-row insert,
 * update and delete.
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
    public interface IC12_FotoTipiData
    {
        List<C12_FotoTipiRow> Get(SearchCondition condition = null);
        List<C12_FotoTipiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C12_FotoTipiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C12_FotoTipiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C12_FotoTipiRow GetById(int id);
        int GetCount();

        Nullable<int> Insert(C12_FotoTipiRow row);
        bool Update(C12_FotoTipiRow row);
        bool Delete(C12_FotoTipiRow row);

    }
}
