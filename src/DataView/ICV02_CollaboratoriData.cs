/*
 * Declares view-side access for CV02_CollaboratoriRow records keyed by long, with the usual
 * condition-based reads, counts, pages and whole-row writes. It adds a search driven by a
 * DistanzaModel and a request action keyed by a collaborator id.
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
using Collaboratori.SELLERIX.Model;

namespace Collaboratori.SELLERIX.DataView
{
    public interface ICV02_CollaboratoriData
    {
        List<CV02_CollaboratoriRow> Get(SearchCondition condition = null);
        List<CV02_CollaboratoriRow> Get(List<SearchCondition> conditions);
        long GetCount(SearchCondition condition = null);
        long GetCount(List<SearchCondition> conditions);
        List<CV02_CollaboratoriRow> GetPage(int pageSize, int pageNum, out int totalPage, SearchCondition condition = null);
        List<CV02_CollaboratoriRow> GetPage(int pageSize, int pageNum, out int totalPage, List<SearchCondition> conditions);
        CV02_CollaboratoriRow GetById(long id);
        long GetCount();

        Nullable<long> Insert(CV02_CollaboratoriRow row);
        bool Update(CV02_CollaboratoriRow row);
        bool Delete(CV02_CollaboratoriRow row);

        /// <summary>
        /// Filters by the criteria carried in the DistanzaModel instead of by SearchCondition
        /// values.
        /// </summary>
        List<CV02_CollaboratoriRow> GetByDistanza(DistanzaModel modello);
        /// <summary>
        /// Takes only the Int64 idCollaboratore and reports the outcome as a bool.
        /// </summary>
        bool RequestCandidatura(Int64 idCollaboratore);
    }
}
