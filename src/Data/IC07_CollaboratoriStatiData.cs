/*
 * Declares the data-access contract for C07_CollaboratoriStatiRow records: filtered reads, counts
 * and paged reads that each accept one SearchCondition or a list of them, lookup by int key, plus
 * insert, update and delete, each write taking the whole row.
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
    public interface IC07_CollaboratoriStatiData
    {
        List<C07_CollaboratoriStatiRow> Get(SearchCondition condition = null);
        List<C07_CollaboratoriStatiRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C07_CollaboratoriStatiRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C07_CollaboratoriStatiRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C07_CollaboratoriStatiRow GetById(int id);
        /// <summary>
        /// This parameterless count is typed int, while both condition-based GetCount overloads
        /// return long.
        /// </summary>
        int GetCount();

        Nullable<int> Insert(C07_CollaboratoriStatiRow row);
        bool Update(C07_CollaboratoriStatiRow row);
        bool Delete(C07_CollaboratoriStatiRow row);

    }
}
