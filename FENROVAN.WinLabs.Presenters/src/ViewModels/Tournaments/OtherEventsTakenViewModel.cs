/*
 * Stores the selected squad, participant and session ids plus a list of OtherEventSquad rows, each
 * tying an event and squad to a team, a team participant and a ShouldBowlIn flag. Setters skip the
 * notification when the value is unchanged.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class OtherEventsTakenViewModel : BaseViewModel
    {
        private long _seletedSquadId;
        private long _selectedParicipantId;
        private long _selectedSessionId;
        private List<OtherEventSquad> _otherEvents;

        /// <summary>
        /// Nothing is initialized, so OtherEvents is null until a caller assigns a list, and the
        /// three ids start at 0.
        /// </summary>
        public OtherEventsTakenViewModel()
        {
        }

        public long SelectedSquadId
        {
            get { return _seletedSquadId; }
            set
            {
                if(_seletedSquadId==value)
                    return;
                _seletedSquadId = value;
                // The notification uses the property name SelectedSquadId rather than the field's
                // spelling, and that name is what bindings match.
                OnPropertyChanged("SelectedSquadId");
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
        public long SelectedSessionId
        {
            get { return _selectedSessionId; }
            set
            {
                if(_selectedSessionId==value)
                    return;
                _selectedSessionId = value;
                OnPropertyChanged("SelectedSessionId");
            }
        }
        public List<OtherEventSquad> OtherEvents
        {
            get { return _otherEvents; }
            set
            {
                // Reference comparison: editing ShouldBowlIn on existing rows or adding rows
                // raises nothing, so a new list must be assigned to notify.
                if (_otherEvents == value) 
                    return;
                _otherEvents = value;
                OnPropertyChanged("OtherEvents");
            }
        }
    }
    public class OtherEventSquad
    {
        public string EventName { get; set; }
        public long EventId { get; set; }
        public string SquadName { get; set; }
        public long SquadId { get; set; }
        public long TeamId { get; set; }
        public long TeamParticipantsId { get; set; }
        public bool ShouldBowlIn { get; set; }
    }
}
