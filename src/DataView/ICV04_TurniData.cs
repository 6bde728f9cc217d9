/*
 * Declares the view-side data-access contract for CV04_TurniRow records keyed by long:
 * condition-based reads, counts and paged reads, lookup by id, and whole-row writes.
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
    public interface ICV04_TurniData
    {
        List<CV04_TurniRow> Get(SearchCondition condition = null);
        List<CV04_TurniRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<CV04_TurniRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<CV04_TurniRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        CV04_TurniRow GetById(long id);
        long GetCount();

        Nullable<long> Insert(CV04_TurniRow row);
        bool Update(CV04_TurniRow row);
        bool Delete(CV04_TurniRow row);

    }
}
