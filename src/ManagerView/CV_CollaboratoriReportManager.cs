/*
 * Groups report requests about collaborators under the "CV_CollaboratoriReport" path, all sent
 * through the inherited SendAsync. One call POSTs a CompensiRicercaModel and gets back
 * CV06_ReportCompensiRow rows. The assunzioni report has search, count and paging over
 * CV05_ReportAssuzioneRow, plus a call that posts a list of ids back to the bare "assunzioni"
 * path. No state is shared, so the calls can be made in any order.
 */
using BaseApi;
using Collaboratori.SELLERIX.Row;
using System.Net.Http;
using DataSearch;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using Collaboratori.SELLERIX.Model;

namespace Collaboratori.SELLERIX.ManagerView;
public class CV_CollaboratoriReportManager : HttpClientService, ICV_CollaboratoriReportManager
{

    public CV_CollaboratoriReportManager(HttpClient httpClient) : base(httpClient) { }

    public async Task<ApiResult<List<CV06_ReportCompensiRow>>> GetCompensi(
    [Required] CompensiRicercaModel periodo,
    CancellationToken? cts = default)
    => await SendAsync<List<CV06_ReportCompensiRow>>(HttpMethod.Post, "CV_CollaboratoriReport/compensi/search", periodo, cts);

    public async Task<ApiResult<List<CV05_ReportAssuzioneRow>>> GetAssunzioni(List<SearchCondition>? conditions = null,
    CancellationToken? cts = default)
    => await SendAsync<List<CV05_ReportAssuzioneRow>>(HttpMethod.Post, "CV_CollaboratoriReport/assunzioni/search", conditions, cts);

    public async Task<ApiResult<long>> GetCountAssunzioni(
            [Required] List<SearchCondition>? conditions = null,
            CancellationToken? cts = default)
        => await SendAsync<long>(HttpMethod.Post, "CV_CollaboratoriReport/assunzioni/count", conditions, cts);

    /// <summary>
    /// The hiring page request is sent as POST so pageRequest travels in the body.
    /// </summary>
    public async Task<ApiResult<PageResultModel<CV05_ReportAssuzioneRow>>> GetPageAssunzioni(
        [Required] PageInputModel pageRequest,
        CancellationToken? cts = default)
    => await SendAsync<PageResultModel<CV05_ReportAssuzioneRow>>(HttpMethod.Post, "CV_CollaboratoriReport/assunzioni/page", pageRequest, cts);

    /// <summary>
    /// All the ids go as the body of one request. The path is the "assunzioni" prefix that search,
    /// count and page extend, with no suffix of its own.
    /// </summary>
    public async Task<ApiResult> SetStampate(
    [Required] List<long> ids,
    CancellationToken? cts = default)
    => await SendAsync(HttpMethod.Post, $"CV_CollaboratoriReport/assunzioni", ids, cts);
}
