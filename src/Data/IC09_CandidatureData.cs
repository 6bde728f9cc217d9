/*
 * Declares data access for C09_CandidatureRow records keyed by long, with an extra lookup by
 * accountId and email. Reads return the concrete row class, while every write accepts the
 * IC09_CandidatureRow interface, so any type implementing that interface can be written.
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
    public interface IC09_CandidatureData
    {
        List<C09_CandidatureRow> Get(SearchCondition condition = null);
        List<C09_CandidatureRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<C09_CandidatureRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<C09_CandidatureRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        C09_CandidatureRow GetById(long id);
        C09_CandidatureRow GetByEmail(String accountId, String email);
        long GetCount();

        Nullable<long> Insert(IC09_CandidatureRow row);
        bool Update(IC09_CandidatureRow row);
        /// <summary>
        /// This Update overload receives the caller's IDbConnection and IDbTransaction, letting the
        /// write share a transaction with other database work the caller controls.
        /// </summary>
        bool Update(IC09_CandidatureRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(IC09_CandidatureRow row);

    }
}
