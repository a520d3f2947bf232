/*
 * Presents a tournament entry contact as a Role built from the session and the entry. It has a
 * fixed entry-contact role code and a name marked as prior once the session's schedule has ended.
 */
using System;

namespace FENROVAN.WinLABS.Entities.Roles
{
    /// <summary>
    /// These are the entry contacts for a tournament.
    /// </summary>
    public class TournamentEntryContactRole : Role
    {
        private readonly OBSession _obSession;
        private readonly TrnEntry _trnEntry;

        public TournamentEntryContactRole(OBSession obSession, TrnEntry trnEntry)
        {
            _obSession = obSession;
            _trnEntry = trnEntry;
        }

        public long ObSessionId { get { return _obSession.Id; } }

        public int? SanctionNumber { get { return _obSession.SanctionNo; } }

        public string TournamentName { get { return _obSession.Name; } }

        public long TrnEntryId { get { return _trnEntry.Id; } }

        public int? EntryNumber { get { return _trnEntry.EntryNumber; } }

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
            // Always the entry-contact code, so the base IsABowler and IsATournamentOfficer both
            // give false for this role.
            get { return TournamentRoles.TournamentEntryContact.Code; }
        }

        public override string RoleName
        {
            // "Tournament Entry Contact" while current, otherwise "Tournament Entry Contact -
            // Prior".
            get { return (IsCurrent) ? "Tournament Entry Contact" : string.Format("{0}{1}", "Tournament Entry Contact", PriorRecord); }
        }

        public override bool IsCurrent
        {
            // A missing or past ScheduleEnds makes the role not current.
            get { return _obSession.ScheduleEnds != null ? _obSession.ScheduleEnds.Value > DateTime.Now : false; }
        }
    }
}
