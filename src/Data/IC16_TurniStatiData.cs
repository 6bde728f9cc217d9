/*
 * Declares the data-access contract for C16_TurniStatiRow records keyed by int: reads, counts and
 * pages filtered by one or many SearchCondition values, and insert, update and delete taking the
 * whole row.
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
    public interface IC16_TurniStatiData
    {
        List<C16_TurniStatiRow> Get(SearchCondition condition = null);
        List<C16_TurniStatiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C16_TurniStatiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C16_TurniStatiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C16_TurniStatiRow GetById(int id);
        long GetCount();

        Nullable<int> Insert(C16_TurniStatiRow row);
        bool Update(C16_TurniStatiRow row);
        bool Delete(C16_TurniStatiRow row);

    }
}
