/*
 * Holds the editable state of a sign-up screen for events as bindable properties: entry, person
 * and event ids, a team name, participant rows with a selected row, bowler names, division flags,
 * a team limit, a squad-sharing event and a running total. Every setter follows one pattern: it
 * compares the incoming value with the stored field, returns early when they are equal, and
 * otherwise stores it and passes the property name to the inherited OnPropertyChanged. No property
 * reads or updates another, so the caller keeps related values consistent, such as
 * SelectedTeamParticipant being one of TeamParticipantRows.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using FENROVAN.WinLABS.Entities;

    public class SignUpAllEventsViewModel : BaseViewModel
    {
        /// <summary>
        /// Assigns through the properties rather than the fields, so both collections are non-null
        /// from construction onward. The fields start null and a fresh list never equals null, so
        /// both setters pass their check and raise a notification here.
        /// </summary>
        public SignUpAllEventsViewModel()
        {
            this.TeamParticipantRows = new BindingList<SignUpTeamParticipantRow>();
            this.BowlerNames = new List<TeamPlayer>();
        }

        private long id;

        private long trnEntryId;

        private long personId;

        /// <summary>
        /// Kept as a BindingList so the list itself reports added and removed rows through
        /// ListChanged; the TeamParticipantRows setter only reports when a different list object is
        /// assigned.
        /// </summary>
        private BindingList<SignUpTeamParticipantRow> teamParticipantRows;

        /// <summary>
        /// A plain List raises nothing when items are added or removed, so a bound view sees
        /// BowlerNames changes only when a new list is assigned.
        /// </summary>
        private List<TeamPlayer> bowlerNames;

        private string teamName;

        private SignUpTeamParticipantRow selectedTeamParticipant;

        private long eventId;

        private bool isEnabled;

        private short maxNumberOfTeam;

        private bool hasScratchDivision;

        private bool hasHandicapDivision;

        private TrnEvent eventSharingSquad;

        private bool isEventSharingSquad;

        /// <summary>
        /// Compared with == in the setter, and NaN is never equal to itself, so assigning NaN again
        /// raises a notification every time.
        /// </summary>
        private double totals;


        public long Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // Early return keeps a repeated assignment of the same id, such as 5 and then 5
                // again, from raising a second notification.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                // The string must match the property name exactly; listeners that look properties
                // up by name would miss a misspelled one.
                this.OnPropertyChanged("Id");
            }
        }

        public long TrnEntryId
        {
            get
            {
                return this.trnEntryId;
            }

            set
            {
                if (this.trnEntryId == value)
                {
                    return;
                }

                this.trnEntryId = value;
                this.OnPropertyChanged("TrnEntryId");
            }
        }

        public long PersonId
        {
            get
            {
                return this.personId;
            }

            set
            {
                if (this.personId == value)
                {
                    return;
                }

                this.personId = value;
                this.OnPropertyChanged("PersonId");
            }
        }

        public BindingList<SignUpTeamParticipantRow> TeamParticipantRows
        {
            get
            {
                return this.teamParticipantRows;
            }

            set
            {
                // Compares list references, not contents: assigning the same list after changing
                // its rows returns here and raises no TeamParticipantRows notification.
                if (this.teamParticipantRows == value)
                {
                    return;
                }

                this.teamParticipantRows = value;
                this.OnPropertyChanged("TeamParticipantRows");
            }
        }

        public List<TeamPlayer> BowlerNames
        {
            get
            {
                return this.bowlerNames;
            }

            set
            {
                if (this.bowlerNames == value)
                {
                    return;
                }

                this.bowlerNames = value;
                this.OnPropertyChanged("BowlerNames");
            }
        }

        public string TeamName
        {
            get
            {
                return this.teamName;
            }

            set
            {
                // String == compares by value, so an equal text from another instance does
                // nothing; null and the empty string differ, so switching between them raises a
                // notification.
                if (this.teamName == value)
                {
                    return;
                }

                this.teamName = value;
                this.OnPropertyChanged("TeamName");
            }
        }

        public SignUpTeamParticipantRow SelectedTeamParticipant
        {
            get
            {
                return this.selectedTeamParticipant;
            }

            set
            {
                // No check that the value is in TeamParticipantRows; any row, or null to clear the
                // selection, is stored and announced.
                if (this.selectedTeamParticipant == value)
                {
                    return;
                }

                this.selectedTeamParticipant = value;
                this.OnPropertyChanged("SelectedTeamParticipant");
            }
        }

        public long EventId
        {
            get
            {
                return this.eventId;
            }

            set
            {
                if (this.eventId == value)
                {
                    return;
                }

                this.eventId = value;
                this.OnPropertyChanged("EventId");
            }
        }

        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }

            set
            {
                if (this.isEnabled == value)
                {
                    return;
                }

                this.isEnabled = value;
                this.OnPropertyChanged("IsEnabled");
            }
        }

        /// <summary>
        /// A short, so the range is -32768 to 32767; the setter applies no limit and does not
        /// compare it with the row count.
        /// </summary>
        public short MaxNumberOfTeam
        {
            get
            {
                return this.maxNumberOfTeam;
            }

            set
            {
                if (this.maxNumberOfTeam == value)
                {
                    return;
                }

                this.maxNumberOfTeam = value;
                this.OnPropertyChanged("MaxNumberOfTeam");
            }
        }

        /// <summary>
        /// The two division flags are independent: both may be true or both false, since neither
        /// setter touches the other.
        /// </summary>
        public bool HasScratchDivision
        {
            get
            {
                return this.hasScratchDivision;
            }

            set
            {
                if (this.hasScratchDivision == value)
                {
                    return;
                }

                this.hasScratchDivision = value;
                this.OnPropertyChanged("HasScratchDivision");
            }
        }

        public bool HasHandicapDivision
        {
            get
            {
                return this.hasHandicapDivision;
            }

            set
            {
                if (this.hasHandicapDivision == value)
                {
                    return;
                }

                this.hasHandicapDivision = value;
                this.OnPropertyChanged("HasHandicapDivision");
            }
        }

        /// <summary>
        /// Set separately from IsEventSharingSquad; nothing here keeps the flag true only while an
        /// event is present, so callers set both.
        /// </summary>
        public TrnEvent EventSharingSquad
        {
            get
            {
                return this.eventSharingSquad;
            }

            set
            {
                if (this.eventSharingSquad == value)
                {
                    return;
                }

                this.eventSharingSquad = value;
                this.OnPropertyChanged("EventSharingSquad");
            }
        }

        public bool IsEventSharingSquad
        {
            get
            {
                return this.isEventSharingSquad;
            }

            set
            {
                if (this.isEventSharingSquad == value)
                {
                    return;
                }

                this.isEventSharingSquad = value;
                this.OnPropertyChanged("IsEventSharingSquad");
            }
        }

        public double Totals
        {
            get
            {
                return this.totals;
            }

            set
            {
                // Exact floating-point comparison: 0.1 + 0.2 is held as 0.30000000000000004, which
                // is not equal to 0.3, so assigning the rounded value after the computed one
                // raises a notification.
                if (this.totals == value)
                {
                    return;
                }

                this.totals = value;
                this.OnPropertyChanged("Totals");
            }
        }
    }
}
