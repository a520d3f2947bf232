/*
 * Declares data gathering for a merging-association export. GetAllData returns a whole
 * ExportMergingAssociationPackage, while per-type getters return the association, centers, people,
 * sessions, awards and related records.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using System;

namespace FENROVAN.WinLABS.Business
{
    public interface IExportMergingAssociationDataGetService
    {
        ExportMergingAssociationPackage GetAllData();

        LocalAssociation GetAssociation();
        List<Center> GetCenters();
        List<Person> GetPeople();
        /// <summary>
        /// These getters take a list of OBSession, so callers must obtain the sessions, for example
        /// from GetLeagues, before requesting averages, memberships, achievements, participants or
        /// officers.
        /// </summary>
        List<BowlerAverage> GetBowlerAverages(List<OBSession> obSessions);
        List<BowlerMembership> GetBowlerMemberships(List<OBSession> obSessions);
        List<BowlerAchievement> GetBowlerAchievements(List<OBSession> obSessions);
        List<OBParticipant> GetOBParticipants(List<OBSession> obSessions);
        List<OBOfficer> GetOBOfficers(List<OBSession> obSessions);
        List<Achievement> GetAchievements();
        List<Award> GetAwards();
        List<MembershipProduct> GetMembershipProducts();
        List<OBSession> GetLeagues();
        List<ZipCode> GetZipCodes();
        /// <summary>
        /// OnProgress and TotalNumberOfSteps are both settable, so callers can supply a
        /// ProgressInfo callback and a step count before gathering.
        /// </summary>
        Action<ProgressInfo> OnProgress { get; set; }
        int TotalNumberOfSteps { get; set; }
    }
}
