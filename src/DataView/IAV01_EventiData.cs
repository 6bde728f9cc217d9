/*
 * Declares the view-side data-access contract for AV01_EventiRow records keyed by long: reads,
 * counts and paged reads filtered by one SearchCondition or a list, lookup by id, and whole-row
 * insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Base.DAL;
using DataSearch;
using Collaboratori.SELLERIX.Model;
using Collaboratori.SELLERIX.Row;
using Microsoft.Extensions.Logging;
using System.Text.Json;
using BaseLog;

namespace Collaboratori.SELLERIX.DataView
{
    public interface IAV01_EventiData
    {
        List<AV01_EventiRow> Get(SearchCondition condition = null);
        List<AV01_EventiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        /// <summary>
        /// Paged reads hand back one page of rows and report the total page count through the out
        /// parameter.
        /// </summary>
        List<AV01_EventiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<AV01_EventiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        AV01_EventiRow GetById(long id);
        long GetCount();

        Nullable<long> Insert(AV01_EventiRow row);
        bool Update(AV01_EventiRow row);
        bool Delete(AV01_EventiRow row);

    }
}
