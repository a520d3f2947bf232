/*
 * Holds the state of a singles sign-up grid: a BindingList of participant rows, a list of
 * TeamPlayer names, the selected row, an event id, a team limit, division flags, a sharing-squad
 * event with its flag, and a Totals value. The constructor gives both collections empty instances,
 * so the grid and the name list start empty rather than null. Each setter returns when the new
 * value equals the old one and otherwise stores it and calls OnPropertyChanged with its name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class SignUpSinglesViewModel: BaseViewModel
    {
        #region Local Variables
        private BindingList<SignUpTeamParticipantRow> _teamParticipantRows;
        private List<TeamPlayer> _bowlerNames;
        private string _teamName;
        private SignUpTeamParticipantRow _selectedTeamParticipant;
        private long _eventId;
        private bool _isEnabled;
        private short _maxNumberOfTeam;
        private bool _hasScratchDivision;
        private bool _hasHandicapDivision;
        private TrnEvent _eventSharingSquad;
        private bool _isEventSharingSquad;
        private double _totals;
        #endregion

        #region Constructors

        public SignUpSinglesViewModel()
        {
            // Each assignment here calls OnPropertyChanged once, because the fields start null.
            TeamParticipantRows = new BindingList<SignUpTeamParticipantRow>();
            BowlerNames = new List<TeamPlayer>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// BindingList raises its own ListChanged when rows are added or removed. This setter
        /// notifies only when the whole list object is replaced.
        /// </summary>
        public BindingList<SignUpTeamParticipantRow> TeamParticipantRows
        {
            get { return _teamParticipantRows; }
            set
            {
                if (_teamParticipantRows == value) return;
                _teamParticipantRows = value;
                OnPropertyChanged("TeamParticipantRows");
            }
        }
        public List<TeamPlayer> BowlerNames
        {
            get { return _bowlerNames; }
            set
            {
                if (_bowlerNames == value) return;
                _bowlerNames = value;
                OnPropertyChanged("BowlerNames");
            }
        }
        public string TeamName
        {
            get { return _teamName; }
            set
            {
                // String == compares contents, so a different instance with the same text returns
                // early, while null to "" counts as a change.
                if (_teamName == value) return;
                _teamName = value;
                OnPropertyChanged("TeamName");
            }
        }

        public SignUpTeamParticipantRow SelectedTeamParticipant
        {
            get { return _selectedTeamParticipant; }
            set
            {
                if (_selectedTeamParticipant == value) return;
                _selectedTeamParticipant = value;
                OnPropertyChanged("SelectedTeamParticipant");
            }
        }

        public long EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId == value) return;
                _eventId = value;
                OnPropertyChanged("EventId");
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        /// <summary>
        /// Stored as a short, so a caller holding an int must cast. Nothing here checks it against
        /// TeamParticipantRows.Count.
        /// </summary>
        public short MaxNumberOfTeam
        {
            get { return _maxNumberOfTeam; }
            set
            {
                if (_maxNumberOfTeam == value) return;
                _maxNumberOfTeam = value;
                OnPropertyChanged("MaxNumberOfTeam");
            }
        }

        public bool HasScratchDivision
        {
            get { return _hasScratchDivision; }
            set
            {
                if (_hasScratchDivision == value) return;
                _hasScratchDivision = value;
                OnPropertyChanged("HasScratchDivision");
            }
        }

        public bool HasHandicapDivision
        {
            get { return _hasHandicapDivision; }
            set
            {
                if (_hasHandicapDivision == value) return;
                _hasHandicapDivision = value;
                OnPropertyChanged("HasHandicapDivision");
            }
        }


        public TrnEvent EventSharingSquad
        {
            get { return _eventSharingSquad; }
            set
            {
                if (_eventSharingSquad == value) return;
                _eventSharingSquad = value;
                OnPropertyChanged("EventSharingSquad");
            }
        }

        /// <summary>
        /// This flag is stored apart from EventSharingSquad. Setting one never changes the other,
        /// so a true flag with a null event can occur.
        /// </summary>
        public bool IsEventSharingSquad
        {
            get { return _isEventSharingSquad; }
            set
            {
                if (_isEventSharingSquad == value) return;
                _isEventSharingSquad = value;
                OnPropertyChanged("IsEventSharingSquad");
            }
        }

        public double Totals
        {
            get { return _totals; }
            set
            {
                // NaN never equals itself, so assigning NaN over a stored NaN still stores it and
                // notifies; any other equal value returns early.
                if (_totals == value) return;
                _totals = value;
                OnPropertyChanged("Totals");
            }
        }
        
        #endregion
    }
}
