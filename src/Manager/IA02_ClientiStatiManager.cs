/*
 * Declares a read-only asynchronous manager for A02_ClientiStatiRow records: a count, a list
 * filtered by SearchCondition values, and a page built from a PageInputModel. Each method returns
 * a Task of ApiResult and takes an optional nullable CancellationToken.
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
    public interface IA02_ClientiStatiManager
    {
        Task<ApiResult<Int64>> GetCount(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<List<A02_ClientiStatiRow> >> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<PageResultModel<A02_ClientiStatiRow> >> GetPage(PageInputModel pageRequest, CancellationToken ? cts = null);
    }
}
