/*
 * Holds the bindable state of a doubles sign-up screen: an event id, a team name, participant rows
 * with a selection, bowler names, division flags, a team limit, a squad-sharing event, a total and
 * a free-form check string. Each setter compares the new value with its field, returns when they
 * are equal, and otherwise stores it and passes the property's name to the inherited
 * OnPropertyChanged. Unlike the all-events model it holds no entry, person or row id and no
 * enabled flag.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using FENROVAN.WinLABS.Entities;

    public class SignUpDoublesViewModel : BaseViewModel
    {
        /// <summary>
        /// Creating both lists here means bindings and calls such as TeamParticipantRows.Add never
        /// meet null after construction; because the fields start null, both setters pass their
        /// check and notify during construction.
        /// </summary>
        public SignUpDoublesViewModel()
        {
            this.TeamParticipantRows = new BindingList<SignUpTeamParticipantRow>();
            this.BowlerNames = new List<TeamPlayer>();
        }

        private BindingList<SignUpTeamParticipantRow> teamParticipantRows;

        private List<TeamPlayer> bowlerNames;

        private string teamName;

        private SignUpTeamParticipantRow selectedTeamParticipant;

        private long eventId;

        private short maxNumberOfTeam;

        private bool hasScratchDivision;

        private bool hasHandicapDivision;

        private TrnEvent eventSharingSquad;

        private bool isEventSharingSquad;

        private double totals;

        /// <summary>
        /// Backs the lower-case check property; its notifications carry "check", so a binding must
        /// use that exact casing.
        /// </summary>
        private string _check;


        public BindingList<SignUpTeamParticipantRow> TeamParticipantRows
        {
            get
            {
                return this.teamParticipantRows;
            }

            set
            {
                // Reference comparison on the BindingList: reassigning the same list is ignored,
                // while rows added to it are reported by the list's own ListChanged event, not by
                // this setter.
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
                // A same-list assignment returns here; to make a view refresh after editing the
                // contents of the List<TeamPlayer>, a new list has to be assigned.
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
                // Zero is the default before any event is set, so assigning 0 to a fresh instance
                // returns early and raises nothing.
                if (this.eventId == value)
                {
                    return;
                }

                this.eventId = value;
                this.OnPropertyChanged("EventId");
            }
        }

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

        public bool HasScratchDivision
        {
            get
            {
                return this.hasScratchDivision;
            }

            set
            {
                // Neither division setter reads the other flag, so a caller wanting exactly one
                // division must clear the other itself.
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

        public TrnEvent EventSharingSquad
        {
            get
            {
                return this.eventSharingSquad;
            }

            set
            {
                // Assigning null clears the shared-squad event and is announced if one was set;
                // IsEventSharingSquad is not updated along with it.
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
                // Exact double comparison: NaN never equals itself, so assigning NaN again always
                // raises Totals.
                if (this.totals == value)
                {
                    return;
                }

                this.totals = value;
                this.OnPropertyChanged("Totals");
            }
        }

        public string check
        {
            get
            {
                return this._check;
            }

            set
            {
                // String comparison is by value and case-sensitive: changing "a" to "A" raises a
                // notification, while "a" to another "a" does not.
                if (this._check == value)
                {
                    return;
                }

                this._check = value;
                // The name passed is lower-case to match the property exactly.
                this.OnPropertyChanged("check");
            }
        }
    }
}
