/*
 * Covers OBOfficer records with lookups by session ids or person ids, each as a collection or a
 * single id. It also adds a count, a query by a person and session pair, and a query by a single
 * session id.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IOBOfficerProvider : IProvider<OBOfficer>, IGetProvider<OBOfficer>, ISaveProvider<OBOfficer>, IDeleteProvider<OBOfficer>
    {

        List<OBOfficer> GetOBOfficersByOBSessionIds(IEnumerable<long> oBSessionIds);

        List<OBOfficer> GetOBOfficersByOBSessionId(long id);

        List<OBOfficer> GetOBOfficersByPersonIds(IEnumerable<long> personIds);

        List<OBOfficer> GetOBOfficersByPersonId(long id);

        int GetCount();

        List<OBOfficer> GetByPersonAndSession(long personId, long sessionId);

        List<OBOfficer> GetBySessionId(long id);

    }
}
