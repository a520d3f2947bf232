/*
 * Contract for OBOfficer records over the generic data-change service. It covers lookups by
 * session or person ids, copying non-officer fields, checking a league's officer set, listing the
 * roles allowed for a league, and picking a contact.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Officers
{
    public interface ILeagueOfficerService : IDataChangeService<OBOfficer>
    {
        List<OBOfficer> GetOBOfficersByOBSessionIds(IEnumerable<long> obSessionIds);
        List<OBOfficer> GetOBOfficersByOBSessionId(long id);
        List<OBOfficer> GetOBOfficersByPersonIds(IEnumerable<long> personIds);
        List<OBOfficer> GetOBOfficersByPersonId(long id);
        /// <summary>
        /// Two overloads fill an OBOfficer's non-officer fields, one from a Person and the other
        /// from another OBOfficer.
        /// </summary>
        void FillNonOfficerFields(Person person, OBOfficer obOfficer);
        void FillNonOfficerFields(OBOfficer officerCopied, OBOfficer obOfficer);
        /// <summary>
        /// One overload takes a league id and the other an officer list. Both take the managed,
        /// youth and mix-type settings, as GetOfficerRolesForLeague and GetContact also do.
        /// </summary>
        ValidationResponse VerifyLeagueOfficers(long leagueId, bool isManaged, bool isYouth, LeagueMixTypes leagueMixType);
        ValidationResponse VerifyLeagueOfficers(List<OBOfficer> officers, bool isManaged, bool isYouth, LeagueMixTypes leagueMixType);
        OfficerRoleResult GetOfficerRolesForLeague(bool isManaged, bool isYouth, LeagueMixTypes leagueMixType);
        List<OBOfficer> GetByPersonAndSession(long personId, long sessionId);
        List<OBOfficer> GetBySessionId(long id);
        void SetXmitChangeFlagByLeague(long sessionId);

        /// <summary>
        /// Picks from an officer list the caller supplies instead of loading officers by id.
        /// </summary>
        OBOfficer GetContact(List<OBOfficer> officers, LeagueMixTypes leagueType, bool isManaged, bool isYouth);
    }
}
