/*
 * Holds the team-disqualification form state: the selected team and its id, the disqualified flag,
 * the reason and who disqualified the team. Every setter returns early when the value is
 * unchanged, so OnPropertyChanged fires only on a real change and carries the property's own name.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentDisqualifyTeamViewModel : BaseViewModel
    {
        private TrnTeam _teamSelected;
        private long _teamID;
        private bool _disqualified;
        private string _reason ;
        private string _disqualifiedBy;
        
        public TrnTeam SelectedTeam
        {
            get { return _teamSelected; }
            set
            {
                // Teams are compared with ==; SelectedTeam and SelectedTeamId are stored
                // separately and setting one does not update the other.
                if (_teamSelected == value)
                    return;
                _teamSelected = value;
                OnPropertyChanged("SelectedTeam");
            }
        }
        public long SelectedTeamId 
        { 
            get { return _teamID; } 
            set { 
                if(_teamID == value)
                    return;
                _teamID = value;
                OnPropertyChanged("SelectedTeamId");
            } 
        }
        public bool Disqualified { 
            get { return _disqualified; } 
            set { 
                if(_disqualified == value)
                    return;
                _disqualified = value;
                OnPropertyChanged("Disqualified");} }
        
        public string Reason
        { 
            get { return _reason; } 
            set { 
                // Ordinal comparison is case-sensitive: changing "abc" to "ABC" notifies, null to
                // null does not, and null to an empty string does.
                if(string.Equals(_reason, value, System.StringComparison.Ordinal))
                    return;
                _reason = value;
                OnPropertyChanged("Reason");
            }
        }
        
        public string DisqualifiedBy
        {
            get
            {
                return _disqualifiedBy;
            }
            set
            {
                if (string.Equals(_disqualifiedBy, value, System.StringComparison.Ordinal))
                    return;
                _disqualifiedBy = value;
                OnPropertyChanged("DisqualifiedBy");
            }
        }
    }
}
