/*
 * Presents a tournament director as a Role built from the session and an officer record. The
 * organization type is fixed to Tournament and the role code to the TournamentDirector code. Its
 * name gets the prior suffix once the session's schedule has ended.
 */
using System;

namespace FENROVAN.WinLABS.Entities.Roles
{
    /// <summary>
    ///  These are the Tournament Directors for the tournament
    /// </summary>
    public class TournamentOfficerRole : Role
    {
        private readonly OBSession _obSession;
        private readonly OBOfficer _obOfficer;

        public TournamentOfficerRole(OBSession obSession, OBOfficer obOfficer)
        {
            _obSession = obSession;
            _obOfficer = obOfficer;
        }

        public long ObSessionId { get { return _obSession.Id; } }

        public int? SanctionNumber { get { return _obSession.SanctionNo; } }

        public long OrganizedBowlerId { get { return _obSession.OrganizedBowlingId; } }

        public string TournamentName { get { return _obSession.Name; } }

        public long ObOfficerId { get { return _obOfficer.Id; } }

        public override string OrganizationTypeCode
        {
            get { return RoleOrganizationType.Tournament.Code; }
        }

        public override string OrganizationTypeName
        {
            get { return RoleOrganizationType.Tournament.Name; }
        }

        public override string RoleCode
        {
            // Taken from LeagueOfficers, but with the Tournament type IsATournamentOfficer gives
            // true and IsALeagueOfficer gives false.
            get { return LeagueOfficers.TournamentDirector.Code; }
        }

        public override string RoleName
        {
            // "Tournament Director" while current, otherwise "Tournament Director - Prior".
            get { return (IsCurrent) ? "Tournament Director" : string.Format("{0}{1}", "Tournament Director", PriorRecord); }
        }

        public override bool IsCurrent
        {
            // Current only while ScheduleEnds is set and later than now.
            get { return _obSession.ScheduleEnds != null? _obSession.ScheduleEnds.Value > DateTime.Now : false; }
        }
    }
}
