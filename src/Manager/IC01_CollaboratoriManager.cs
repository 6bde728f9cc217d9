/*
 * Declares the asynchronous manager contract for C01_CollaboratoriRow records: delete and lookup
 * by Int64 id, a count and list filtered by SearchCondition values, a page from a PageInputModel,
 * and post and put of whole rows. Each method returns a Task of ApiResult and accepts an optional
 * nullable CancellationToken.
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
    public interface IC01_CollaboratoriManager
    {
        Task<ApiResult>Delete(Int64 id, CancellationToken? cts = null);
        Task<ApiResult<List<C01_CollaboratoriRow> >> Get(List<SearchCondition> conditions = null, CancellationToken? cts = null);
        Task<ApiResult<C01_CollaboratoriRow> >Get(Int64 id, CancellationToken? cts = null);
        Task<ApiResult<Int64>> GetCount(List<SearchCondition> conditions=null, CancellationToken? cts=null);
        Task<ApiResult<PageResultModel<C01_CollaboratoriRow> >> GetPage(PageInputModel pageRequest, CancellationToken? cts = null);

        /// <summary>
        /// Post wraps an Int32, while Get and Delete take an Int64 id.
        /// </summary>
        Task<ApiResult<Int32>> Post(C01_CollaboratoriRow row, CancellationToken? cts = null);

        Task<ApiResult> Put(C01_CollaboratoriRow row, CancellationToken? cts = null);
    }
}
