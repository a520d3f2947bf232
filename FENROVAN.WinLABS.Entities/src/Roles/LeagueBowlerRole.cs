/*
 * Presents a league participant as a Role by combining an OBSession, an OBParticipant and an
 * optional Center. Session details, the participant id and the active flag are read live from the
 * wrapped objects. The role code is worked out from the participant's Active flag, and currency
 * from the session's ScheduleEnds.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Entities.Roles
{
    public class LeagueBowlerRole : Role, ICenterContactRole
    {
        private readonly OBSession _obSession;
        private readonly OBParticipant _obParticipant;
        private readonly Center _center;

        /// <summary>
        /// Session and participant are required, since their getters dereference them without
        /// checks. Center defaults to null, and the center getters then give null or an empty
        /// string.
        /// </summary>
        public LeagueBowlerRole(OBSession obSession, OBParticipant obParticipant, Center center = null)
        {
            _obSession = obSession;
            _obParticipant = obParticipant;
            _center = center;
        }

        public OBSession ObSession {get { return _obSession; } }

        public long OBsessionId { get { return _obSession.Id; } }

        public string ObSessionYearbookAbbrev { get { return _obSession.YearbookAbbrev; } }

        public string LeagueName { get { return _obSession.Name; } }

        public string MixType { get { return _obSession.MixType; } }

        /// <summary>
        /// Null when there is no center. LeagueOfficerRole returns 0 in the same case.
        /// </summary>
        public long? CenterId
        {
            get { return (_center != null) ? _center.Id : (long?) null; }
        }

        public string CenterName { get { return _center == null ? string.Empty : _center.Name; } }

        public string CenterYearbookAbbrev { get { return _center == null ? string.Empty : _center.YearBookAbbrev;  } }

        public long ObParticipantId { get { return _obParticipant.Id; } }

        public bool ActiveParticipant { get { return _obParticipant.Active; } }

        /// <summary>
        /// An active participant gives the ActiveBowler code and an inactive one the InActiveBowler
        /// code. Either way the base IsABowler is true for this role.
        /// </summary>
        public override string RoleCode
        {
            get { return _obParticipant.Active ? BowlerRoles.ActiveBowler.Code : BowlerRoles.InActiveBowler.Code; }
        }

        public override string RoleName { get; set; }

        public override string OrganizationTypeCode
        {
            get { return RoleOrganizationType.League.Code; }
        }

        public override string OrganizationTypeName
        {
            get { return RoleOrganizationType.League.Name; }
        }

        /// <summary>
        /// A missing ScheduleEnds makes the role not current. An end date equal to or earlier than
        /// now also makes it not current.
        /// </summary>
        public override bool IsCurrent
        {
            get { return _obSession.ScheduleEnds != null ? _obSession.ScheduleEnds.Value > DateTime.Now : false; }
        }
    }
}
