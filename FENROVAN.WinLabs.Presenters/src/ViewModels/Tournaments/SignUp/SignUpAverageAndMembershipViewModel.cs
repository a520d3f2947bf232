/*
 * Holds a signing-up bowler's entering average and membership text, the person and roster
 * participant ids, the tournament id and two verification flags. Every setter compares with the
 * stored value and returns before OnPropertyChanged when nothing changed, so repeated writes of
 * the same value raise no notification. Nothing here links the flags to the average: changing
 * EnteringAverage leaves EnteringAverageVerified and AverageManuallyVerified as they were.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class SignUpAverageAndMembershipViewModel : BaseViewModel
    {
        private short? _enteringAverage;
        private string _membership;
        private long _personId;
        private long _rosterParticipantId;
        private bool _enteringAverageVerified;
        private long? _tournamentId;
        private bool _averageManuallyVerified;

        public short? EnteringAverage
        {
            get { return _enteringAverage; }
            set
            {
                // Null means no average entered; null to 180 notifies, 180 to 180 returns early,
                // 180 to null notifies.
                if (_enteringAverage.Equals(value))
                    return;
                _enteringAverage = value;
                OnPropertyChanged("EnteringAverage");
            }
        }

        public string Membership
        {
            get { return _membership; }
            set
            {
                // Ordinal comparison that accepts null: a change in letter case counts as a new
                // value.
                if (string.Equals(_membership, value))
                    return;
                _membership = value;
                OnPropertyChanged("Membership");
            }
        }

        public long PersonId
        {
            get { return _personId; }
            set
            {
                if (_personId == value)
                    return;
                _personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        public long RosterParticipantId
        {
            get { return _rosterParticipantId; }
            set
            {
                if (_rosterParticipantId == value)
                    return;
                _rosterParticipantId = value;
                OnPropertyChanged("RosterParticipantId");
            }
        }

        public bool EnteringAverageVerified
        {
            get { return _enteringAverageVerified; }
            set
            {
                // Plain bool check: only a flip from false to true or back reaches
                // OnPropertyChanged.
                if (_enteringAverageVerified == value)
                    return;
                _enteringAverageVerified = value;
                OnPropertyChanged("EnteringAverageVerified");
            }
        }

        public long? TournamentId
        {
            get { return _tournamentId; }
            set
            {
                // Nullable Equals treats null as equal to null, so clearing an id that is already
                // null stays silent.
                if (_tournamentId.Equals(value)) 
                    return;
                _tournamentId = value;
                OnPropertyChanged("TournamentId");
            }
        }

        public bool AverageManuallyVerified
        {
            get { return _averageManuallyVerified; }
            set
            {
                if(_averageManuallyVerified==value)
                    return;
                _averageManuallyVerified = value;
                OnPropertyChanged("AverageManuallyVerified");
            }
        }
    }
}
