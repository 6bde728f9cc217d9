/*
 * Declares asynchronous operations on C17_FileAppoggioRow records, with lookups by row id or
 * candidatura id, an upload and a delete.
 */
using Collaboratori.SELLERIX.Row;
using BaseApi;
using DataSearch;

namespace Collaboratori.SELLERIX.Manager;

public interface IC17_FileAppoggioManager
{
    /// <summary>
    /// Returns the row or null directly, without an ApiResult wrapper, unlike GetEmpty below.
    /// </summary>
    Task<C17_FileAppoggioRow?> Get(long id, CancellationToken? cts = null);
    Task<ApiResult<List<C17_FileAppoggioRow>>> GetEmptyCandidatura(long idCandidatura, CancellationToken? cts = null);
    Task<ApiResult<C17_FileAppoggioRow?>> GetEmpty(long id, CancellationToken? cts = null);
    /// <summary>
    /// Takes file content as a base64 string plus name, content type, owning candidatura id and an
    /// EC17_FileAppoggioType. It yields a nullable long rather than an ApiResult.
    /// </summary>
    Task<long?> Post(string base64, string fileName, string contentType, long candidaturaId, EC17_FileAppoggioType tipo, CancellationToken? cts = null);
    Task<ApiResult> Delete(long id, CancellationToken? cts = null);
}
