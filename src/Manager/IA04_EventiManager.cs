/*
 * Declares the asynchronous manager contract for A04_EventiRow records, mirroring the other
 * managers: count, filtered list, page from a PageInputModel, lookup and delete by Int64 id, post
 * and put of whole rows. Each method returns a Task of ApiResult and takes an optional nullable
 * CancellationToken.
 */
using System;
using System.Collections.Generic;
using Base.DAL;
using DataSearch;
using Collaboratori.SELLERIX.Row;
using Microsoft.Extensions.Logging;
using BaseApi;
using System.Text.Json;
using BaseLog;
using System.Threading;
using System.Threading.Tasks;
using BaseWeb.Interface;
using Collaboratori.SELLERIX.DataView;

namespace Collaboratori.SELLERIX.Manager
{
    public interface IA04_EventiManager
    {
        Task<ApiResult<Int64>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<List<A04_EventiRow> >> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<PageResultModel<A04_EventiRow> >> GetPage(PageInputModel pageRequest, CancellationToken ? cts = null);
        Task<ApiResult<A04_EventiRow>> Get(Int64 id, CancellationToken? cts = null);
        /// <summary>
        /// The Int64 carried by the ApiResult is the result of posting the row.
        /// </summary>
        Task<ApiResult<Int64>> Post(A04_EventiRow row, CancellationToken? cts = null);
        Task<ApiResult> Put(A04_EventiRow row, CancellationToken? cts = null);
        Task<ApiResult> Delete(Int64 id, CancellationToken? cts = null);
    }
}
