/*
 * Declares the asynchronous manager contract for A01_ClientiRow records. Every method takes an
 * optional nullable CancellationToken and returns a Task of ApiResult. Reads filter by a list of
 * SearchCondition, paging goes from a PageInputModel to a PageResultModel, and records are fetched
 * and deleted by Int64 id.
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
namespace Collaboratori.SELLERIX.Manager
{
    public interface IA01_ClientiManager
    {
        Task<ApiResult<Int64>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<List<A01_ClientiRow> >> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<PageResultModel<A01_ClientiRow> >> GetPage(PageInputModel pageRequest, CancellationToken ? cts = null);
        Task<ApiResult<A01_ClientiRow>> Get(Int64 id, CancellationToken? cts = null);
        /// <summary>
        /// Post wraps an Int64 in its ApiResult, while Put and Delete return a plain ApiResult with
        /// no payload.
        /// </summary>
        Task<ApiResult<Int64>> Post(A01_ClientiRow row, CancellationToken? cts = null);
        Task<ApiResult> Put(A01_ClientiRow row, CancellationToken? cts = null);
        Task<ApiResult> Delete(Int64 id, CancellationToken? cts = null);
    }
}
