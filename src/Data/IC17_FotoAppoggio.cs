/*
 * Declares data access for photo rows: read by id, insert returning a nullable key, update and
 * delete returning success, with insert and update overloads that join a caller's open connection
 * and transaction.
 */
using BaseApi.Data;
using Collaboratori.SELLERIX.Row;
using System.Data;

namespace Collaboratori.SELLERIX.Data;

public interface IC17_FotoAppoggio
{

    #region --- CRUD methods ---

    C17_FotoAppoggioRow? GetById(long id);
    long? Insert(C17_FotoAppoggioRow row);
    long? Insert(C17_FotoAppoggioRow row, IDbConnection connection, IDbTransaction transaction);
    bool Update(C17_FotoAppoggioRow row);
    bool Update(C17_FotoAppoggioRow row, IDbConnection connection, IDbTransaction transaction);
    bool Delete(C17_FotoAppoggioRow row);


    #endregion --- CRUD methods ---
}
