/*
 * Holds the state of a team sign-up grid: a BindingList of participant rows, a list of TeamPlayer
 * names, the team name, the selected row, an event id, a Totals value, an enabled flag, a team
 * limit and two division flags. The constructor gives both collections empty instances. Each
 * setter stores the value and calls OnPropertyChanged with its name only when the value differs.
 * Nothing here links the properties, so adding a row or selecting one does not change Totals.
 */
using System.Collections.Generic;
using System.ComponentModel;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class SignUpTeamViewModel : BaseViewModel
    {
                #region Local Variables
        private BindingList<SignUpTeamParticipantRow> _teamParticipantRows;
        private List<TeamPlayer> _bowlerNames;
        private string _teamName;
        private SignUpTeamParticipantRow _selectedTeamParticipant;
        private long _eventId;
        private double _totals;
        private bool _isEnabled;
        private short _maxNumberOfTeam;
        private bool _hasScratchDivision;
        private bool _hasHandicapDivision;
        #endregion

        #region Constructors

        public SignUpTeamViewModel()
        {
            // Assigning through the properties means each collection's first notification comes
            // from this constructor.
            TeamParticipantRows = new BindingList<SignUpTeamParticipantRow>();
            BowlerNames = new List<TeamPlayer>();
        }

        #endregion

        #region Public Properties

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
        /// <summary>
        /// BowlerNames is a plain List, so items added to it raise no change event; only swapping
        /// in another list calls OnPropertyChanged.
        /// </summary>
        public List<TeamPlayer> BowlerNames
        {
            get { return _bowlerNames  ; }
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
                if (_teamName == value) return;
                _teamName = value;
                OnPropertyChanged("TeamName");
            }
        }

        /// <summary>
        /// The selection is not checked against TeamParticipantRows, so a row outside the list, or
        /// null, is stored as given.
        /// </summary>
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
        /// Nothing ties this limit to the number of rows; the grid can hold more rows than the
        /// value states.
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


        /// <summary>
        /// Totals is not computed here; callers set it. A value equal to the current one, such as
        /// 0.0 over the initial 0.0, returns without notifying.
        /// </summary>
        public double Totals
        {
            get { return _totals; }
            set
            {
                if (_totals == value) return;
                _totals = value;
                OnPropertyChanged("Totals");
            }
        }
        
        #endregion
    }
}
