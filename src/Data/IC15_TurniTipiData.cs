/*
 * Declares the data-access contract for C15_TurniTipiRow records: condition-based reads, counts
 * and paged reads, lookup by int id, and whole-row writes.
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
    public interface IC15_TurniTipiData
    {
        List<C15_TurniTipiRow> Get(SearchCondition condition = null);
        List<C15_TurniTipiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C15_TurniTipiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C15_TurniTipiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C15_TurniTipiRow GetById(int id);
        /// <summary>
        /// Unlike the int-typed key and Insert result, this count is returned as long.
        /// </summary>
        long GetCount();

        Nullable<int> Insert(C15_TurniTipiRow row);
        bool Update(C15_TurniTipiRow row);
        bool Delete(C15_TurniTipiRow row);

    }
}
