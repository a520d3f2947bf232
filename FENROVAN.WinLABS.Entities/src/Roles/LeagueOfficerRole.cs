/*
 * Presents a league officer as a Role by joining an OBSession, an OBOfficer and an optional
 * Center, all read live on each access. RoleName and RoleCode stay settable, so the base
 * IsALeagueOfficer result depends on a caller assigning a LeagueOfficers code. Currency follows
 * the session's schedule end.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Entities.Roles
{
    /// <summary>
    /// These are officers for League.
    /// </summary>
    public class LeagueOfficerRole : Role, ICenterContactRole
    {
        private readonly OBSession _obSession;
        private readonly OBOfficer _obOfficer;
        private readonly Center _center;

        /// <summary>
        /// Session and officer must not be null, because their getters read them directly. Only the
        /// center may be left null.
        /// </summary>
        public LeagueOfficerRole(OBSession obSession, OBOfficer obOfficer, Center center = null)
        {
            _obSession = obSession;
            _obOfficer = obOfficer;
            _center = center;
        }

        public long ObSessionId { get { return _obSession.Id; } }

        public string LeagueYearbookAbbrev { get { return _obSession.YearbookAbbrev; } }

        /// <summary>
        /// Exposes the session's OrganizedBowlingId under the OrganizedBowlerId name.
        /// </summary>
        public long OrganizedBowlerId { get { return _obSession.OrganizedBowlingId; } }

        public string LeagueName { get { return _obSession.Name; } }

        public string MixType { get { return _obSession.MixType; } }

        public long ObOfficerId { get { return _obOfficer.Id; } }

        /// <summary>
        /// Unlike LeagueBowlerRole, a missing center gives 0 rather than null. Callers that test
        /// for null will therefore always see a value here.
        /// </summary>
        public long? CenterId { get { return (_center != null) ? _center.Id : (long?)0; } }

        public string CenterName { get { return _center == null ? string.Empty : _center.Name; } }

        public string CenterYearbookAbbrev { get { return _center == null ? string.Empty : _center.YearBookAbbrev; } }

        public override string OrganizationTypeCode
        {
            get { return RoleOrganizationType.League.Code; }
        }

        public override string OrganizationTypeName
        {
            get { return RoleOrganizationType.League.Name; }
        }

        public override string RoleName { get; set; }

        public override bool IsCurrent
        {
            // Current only while a ScheduleEnds date exists and is later than now.
            get { return _obSession.ScheduleEnds != null ? _obSession.ScheduleEnds.Value > DateTime.Now : false; }
        }
    }
}
