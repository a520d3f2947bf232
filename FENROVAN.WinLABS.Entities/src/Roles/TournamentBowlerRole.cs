/*
 * Presents a tournament bowler as a Role by joining the tournament session, the entry and the
 * roster participant. Ids, sanction and entry numbers are read from these on each access. The role
 * code follows the entry's status, and the name and currency follow the session's schedule end.
 */
using System;

namespace FENROVAN.WinLABS.Entities.Roles
{
    /// <summary>
    ///  These Tournament Bowlers
    /// </summary>
    public class TournamentBowlerRole : Role
    {
        private readonly OBSession _obSession;
        private readonly TrnEntry _trnEntry;
        private readonly TrnRosterParticipant _trnRosterParticipant;

        /// <summary>
        /// All three arguments are dereferenced by the getters, so none may be null.
        /// </summary>
        public TournamentBowlerRole(OBSession obSession, TrnEntry trnEntry, TrnRosterParticipant trnRosterParticipant)
        {
            _obSession = obSession;
            _trnEntry = trnEntry;
            _trnRosterParticipant = trnRosterParticipant;
        }

        public long OrganizedBowlingId { get { return _obSession.OrganizedBowlingId; } }

        public string TournamentName { get { return _obSession.Name; } }

        public long ObSessionId { get { return _obSession.Id; } }

        public int? SanctionNumber { get { return _obSession.SanctionNo; } }

        public long TrnEntryId { get { return _trnEntry.Id; } }

        public int? EntryNumber { get { return _trnEntry.EntryNumber; } }

        public long TrnRosterParticipantId { get { return _trnRosterParticipant.Id; } }

        /// <summary>
        /// Read from the roster participant. The inherited PersonId is stored separately and is not
        /// filled from this value.
        /// </summary>
        public long TrnRosterParticipantPersonId { get { return _trnRosterParticipant.PersonId; } }

        public override string OrganizationTypeCode
        {
            get { return RoleOrganizationType.Tournament.Code; }
        }

        public override string OrganizationTypeName
        {
            get { return RoleOrganizationType.Tournament.Name; }
        }

        /// <summary>
        /// Any status other than the confirmed code, including null, gives the unconfirmed code.
        /// </summary>
        public override string RoleCode
        {
            get
            {
                return Equals(_trnEntry.Status, Entities.EntryStatusTypes.Confirmed.Code)
                    ? TournamentRoles.TournamentConfirmedBowler.Code
                    : TournamentRoles.TournamentUnConfirmedBowler.Code;
            }
        }

        public override string RoleName
        {
            // A current role reads "Tournament Bowler" and a past one "Tournament Bowler - Prior".
            // The getter never returns an assigned value.
            get { return (IsCurrent) ? "Tournament Bowler" : string.Format("{0}{1}", "Tournament Bowler", PriorRecord); }
        }

        public override bool IsCurrent
        {
            // A null ScheduleEnds counts as not current, so the role name then carries the prior
            // suffix.
            get { return _obSession.ScheduleEnds != null ? _obSession.ScheduleEnds.Value > DateTime.Now : false; }
        }
    }
}
