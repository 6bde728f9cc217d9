/*
 * Declares read access for CV05_ReportAssuzioneRow records keyed by long, with condition-based
 * reads, counts and pages. Its only write member is SetStampate, which acts on a list of ids
 * rather than on rows.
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

namespace Collaboratori.SELLERIX.DataView
{
    public interface ICV05_ReportAssuzioneData
    {
        List<CV05_ReportAssuzioneRow> Get(SearchCondition condition = null);
        List<CV05_ReportAssuzioneRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<CV05_ReportAssuzioneRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<CV05_ReportAssuzioneRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        CV05_ReportAssuzioneRow GetById(long id);
        long GetCount();

        /// <summary>
        /// Returns nothing, so callers receive no per-id result for the ids passed in.
        /// </summary>
        void SetStampate(List<Int64> ids);
    }
}
