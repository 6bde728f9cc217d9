/*
 * Declares data access for C17_FileAppoggioRow records keyed by Int64, with no search, count or
 * paging members. Rows are fetched by id, in full or through the Light variants, or listed by a
 * candidatura id. Every write, including DeleteAll, comes with an overload that takes a
 * caller-supplied IDbConnection and IDbTransaction.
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
    public interface IC17_FileAppoggio
    {
        /// <summary>
        /// Returns the Light form of every row tied to the given candidatura id, as a list rather
        /// than a single row.
        /// </summary>
        List<C17_FileAppoggioRow> GetLightByIdCandidatura(Int64 id);
        C17_FileAppoggioRow GetLightById(Int64 id);
        C17_FileAppoggioRow GetById(Int64 id);
        Nullable<long> Insert(C17_FileAppoggioRow row);
        Nullable<long> Insert(C17_FileAppoggioRow row, IDbConnection connection, IDbTransaction transaction);
        bool Update(C17_FileAppoggioRow row);
        bool Update(C17_FileAppoggioRow row, IDbConnection connection, IDbTransaction transaction);
        bool Delete(C17_FileAppoggioRow row);
        bool Delete(C17_FileAppoggioRow row, IDbConnection connection, IDbTransaction transaction);

        /// <summary>
        /// Takes a row rather than an id and returns nothing, so the caller gets no count or
        /// success flag back.
        /// </summary>
        void DeleteAll(C17_FileAppoggioRow row);
        void DeleteAll(C17_FileAppoggioRow row, IDbConnection connection, IDbTransaction transaction);
    }
}
