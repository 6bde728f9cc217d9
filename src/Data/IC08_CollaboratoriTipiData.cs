/*
 * Declares the data-access contract for C08_CollaboratoriTipiRow records, keyed by int: reads,
 * counts and pages filtered by a single SearchCondition or a list, and whole-row insert, update
 * and delete.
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
    public interface IC08_CollaboratoriTipiData
    {
        List<C08_CollaboratoriTipiRow> Get(SearchCondition condition = null);
        List<C08_CollaboratoriTipiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        /// <summary>
        /// Each paged read returns only the rows of the requested page and reports the total number
        /// of pages through the out parameter.
        /// </summary>
        List<C08_CollaboratoriTipiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C08_CollaboratoriTipiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C08_CollaboratoriTipiRow GetById(int id);
        int GetCount();

        Nullable<int> Insert(C08_CollaboratoriTipiRow row);
        bool Update(C08_CollaboratoriTipiRow row);
        bool Delete(C08_CollaboratoriTipiRow row);

    }
}
