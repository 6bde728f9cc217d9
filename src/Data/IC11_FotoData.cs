/*
 * Declares data access for C11_FotoRow records keyed by long, with the usual condition-based
 * reads, counts and pages. Insert and Update each come in two overloads, one standalone and one
 * taking a caller-supplied IDbConnection and IDbTransaction; Delete has only the standalone form.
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

namespace Collaboratori.SELLERIX.Data
{
    public interface IC11_FotoData
    {
        List<C11_FotoRow> Get(SearchCondition condition = null);
        List<C11_FotoRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C11_FotoRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C11_FotoRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C11_FotoRow GetById(long id);
        long GetCount();

        Nullable<long> Insert(C11_FotoRow row);
        /// <summary>
        /// Passing connection and transaction lets this insert commit or roll back together with
        /// the caller's other statements in that transaction.
        /// </summary>
        Nullable<long> Insert(C11_FotoRow row, IDbConnection connection, IDbTransaction transaction);
        bool Update(C11_FotoRow row);
        bool Update(C11_FotoRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(C11_FotoRow row);

    }
}
