/*
 * Carries the bowler list and event name for marking a bowler absent, with the chosen participant
 * id; BowlerNameAndIds rows pair a display name with the team, event and roster ids a caller needs
 * to act on the choice.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class AbsenteeBowlerViewModel : BaseViewModel
    {
        private List<BowlerNameAndIds> _bowlers;
        private string _eventName;
        private long _selectedParicipantId;

        public AbsenteeBowlerViewModel()
        {
            // Starting with an empty list keeps Bowlers non-null for binding; this assignment goes
            // through the setter, so it notifies once during construction.
            Bowlers = new List<BowlerNameAndIds>();
        }

        public List<BowlerNameAndIds> Bowlers
        {
            get { return _bowlers; }
            set
            {
                // Compared by reference: adding rows to the current list notifies nothing, and
                // only a different list instance passes this check.
                if(_bowlers==value)
                    return;
                _bowlers = value;
                OnPropertyChanged("Bowlers");
            }
        }

        public string EventName
        {
            get { return _eventName; }
            set
            {
                if(string.Equals(_eventName, value))
                    return;
                _eventName = value;
                OnPropertyChanged("EventName");
            }
        }

        public long SelectedParicipantId
        {
            get { return _selectedParicipantId; }
            set
            {
                if(_selectedParicipantId==value)
                    return;
                _selectedParicipantId = value;
                OnPropertyChanged("SelectedParicipantId");
            }
        }
    }

    public class BowlerNameAndIds
    {
        public long TeamParticipantId { get; set; }
        public long EventId { get; set; }
        public long RosterParticipantId { get; set; }
        public string Name { get; set; }
        public long TeamId { get; set; }
    }
}
