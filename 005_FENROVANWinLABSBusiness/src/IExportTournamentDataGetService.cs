using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using System;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Gets all data connected to requested tournament data in ExportTournamentPackage object.
    /// </summary>
    public interface IExportTournamentDataGetService
    {
        /// <summary>
        /// Only data linked to the requested tournament is gathered, with progress sent to
        /// onProgress.
        /// </summary>
        ExportTournamentPackage GetAllData(TournamentDataRequest tournamentDataRequest, Action<ProgressInfo> onProgress);

        LocalAssociation GetAssociation();
        List<Center> GetCenters();
        List<Person> GetPeople();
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
        /// Holds the progress callback used while the data is gathered.
        /// </summary>
        Action<ProgressInfo> OnProgress { get; set; }
        /// <summary>
        /// Progress is counted against this number of steps.
        /// </summary>
        int TotalNumberOfSteps { get; set; }
    }
}
