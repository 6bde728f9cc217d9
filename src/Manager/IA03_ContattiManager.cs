/*
 * Declares the asynchronous manager contract for A03_ContattiRow records: count, filtered list,
 * page, lookup by Int64 id, and post, put and delete. Each call returns a Task of ApiResult and
 * accepts an optional nullable CancellationToken.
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
    public interface IA03_ContattiManager
    {
        /// <summary>
        /// Leaving conditions null is allowed by the default value, the same as for the list Get.
        /// </summary>
        Task<ApiResult<Int64>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<List<A03_ContattiRow> >> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<PageResultModel<A03_ContattiRow> >> GetPage(PageInputModel pageRequest, CancellationToken ? cts = null);
        Task<ApiResult<A03_ContattiRow>> Get(Int64 id, CancellationToken? cts = null);
        Task<ApiResult<Int64>> Post(A03_ContattiRow row, CancellationToken? cts = null);
        Task<ApiResult> Put(A03_ContattiRow row, CancellationToken? cts = null);
        Task<ApiResult> Delete(Int64 id, CancellationToken? cts = null);
    }
}
