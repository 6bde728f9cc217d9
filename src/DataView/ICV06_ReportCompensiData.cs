/*
 * Declares one read that returns CV06_ReportCompensiRow rows for the period given by the inizio
 * and fine dates.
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
    public interface ICV06_ReportCompensiData
    {
        List<CV06_ReportCompensiRow> Get(DateTime inizio, DateTime fine);
    }
}
