/*
 * Declares the data-access contract for C14_TurniRow records keyed by long: reads, counts and
 * pages filtered by one SearchCondition or a list, lookup by id, and insert, update and delete of
 * whole rows.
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
    public interface IC14_TurniData
    {
        List<C14_TurniRow> Get(SearchCondition condition = null);
        List<C14_TurniRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C14_TurniRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C14_TurniRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C14_TurniRow GetById(long id);
        long GetCount();

        Nullable<long> Insert(C14_TurniRow row);
        bool Update(C14_TurniRow row);
        bool Delete(C14_TurniRow row);

    }
}
