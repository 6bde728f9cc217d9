/*
 * Declares report queries. It offers count, list and page operations over CV05_ReportAssuzioneRow,
 * a bulk SetStampate call on record ids, and a CV06_ReportCompensiRow list filtered by a
 * CompensiRicercaModel.
 */
using BaseApi;
using Collaboratori.SELLERIX.Model;
using Collaboratori.SELLERIX.Row;
using DataSearch;

namespace Collaboratori.SELLERIX.ManagerView;

public interface ICV_CollaboratoriReportManager
{
    Task<ApiResult<long>> GetCountAssunzioni(List<SearchCondition>? conditions = null, CancellationToken? cts = default);

    Task<ApiResult<List<CV05_ReportAssuzioneRow>>> GetAssunzioni(List<SearchCondition>? conditions = null, CancellationToken? cts = default);

    Task<ApiResult<PageResultModel<CV05_ReportAssuzioneRow>>> GetPageAssunzioni(PageInputModel pageRequest, CancellationToken? cts = default);

    /// <summary>
    /// Acts on a whole list of long ids in one call and returns a bare ApiResult.
    /// </summary>
    Task<ApiResult> SetStampate(List<long> ids, CancellationToken? cts = default);

    /// <summary>
    /// Returns a plain list with no paging or count counterpart.
    /// </summary>
    Task<ApiResult<List<CV06_ReportCompensiRow>>> GetCompensi(CompensiRicercaModel periodo, CancellationToken? cts = default);

}
