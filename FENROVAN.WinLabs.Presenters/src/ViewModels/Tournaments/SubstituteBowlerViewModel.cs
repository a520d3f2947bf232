/*
 * Gathers what a substitution needs: the session, the team's bowler list, the selected roster
 * participant and team id, when and from which frame the substitute began, their scratch score,
 * the other events they take and the first event. Each setter returns early on an equal value and
 * otherwise passes its property name to OnPropertyChanged. The constructor sets nothing, so both
 * lists and FirstEvent start null and the ids at 0.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class SubstituteBowlerViewModel : BaseViewModel
    {
        private long _selectedSessionId;
        private List<BowlerNameAndIds> _bowlers;
        private short? _beganBowling;
        private short? _startingFrame;
        private short? _scratchScore;
        private List<OtherEventSquad> _otherEvents;
        private TrnEvent _firstEvent;
        private long _selectedRosterParicipantId;
        private long _teamId;

        public SubstituteBowlerViewModel()
        {
        }

        public long SelectedSessionId
        {
            get { return _selectedSessionId; }
            set
            {
                if (_selectedSessionId == value)
                    return;
                _selectedSessionId = value;
                OnPropertyChanged("SelectedSessionId");
            }
        }

        public List<BowlerNameAndIds> Bowlers
        {
            get { return _bowlers; }
            set
            {
                // Reference check: assigning the list already held returns early even if its rows
                // have changed.
                if(_bowlers==value)
                    return;
                _bowlers = value;
                OnPropertyChanged("Bowlers");
            }
        }

        public short? BeganBowling
        {
            get { return _beganBowling; }
            set
            {
                // Nullable short Equals: null to null is no change, null to 1 is one.
                if(_beganBowling.Equals(value))
                    return;
                _beganBowling = value;
                OnPropertyChanged("BeganBowling");
            }
        }

        public short? StartingFrame
        {
            get { return _startingFrame; }
            set
            {
                if(_startingFrame.Equals(value))
                    return;
                _startingFrame = value;
                OnPropertyChanged("StartingFrame");
            }
        }

        /// <summary>
        /// RangeAttribute formats {1} and {2} with its minimum and maximum ({0} is the member
        /// name), and it does not check null, so an empty ScratchScore passes; the bounds are the
        /// limits of long, beyond any short value.
        /// </summary>
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]	    
        public short? ScratchScore
        {
            get { return _scratchScore; }
            set
            {
                // Inverted form of the early return used elsewhere: notification happens only
                // inside the branch, when the value differs.
                if(!_scratchScore.Equals(value)) 
                {
                    _scratchScore = value;
                    OnPropertyChanged("ScratchScore");
                }
            }
        }

        public List<OtherEventSquad> OtherEvents
        {
            get { return _otherEvents; }
            set
            {
                if(_otherEvents==value)
                    return;
                _otherEvents = value;
                OnPropertyChanged("OtherEvents");
            }
        }

        public TrnEvent FirstEvent
        {
            get { return _firstEvent; }
            set
            {
                // Compared with ==, so setting the object already held returns early.
                if (_firstEvent == value) 
                    return;
                _firstEvent = value;
                OnPropertyChanged("FirstEvent");
            }
        }
        public long SelectedRosterParicipantId
        {
            get { return _selectedRosterParicipantId; }
            set
            {
                if(_selectedRosterParicipantId==value)
                    return;
                _selectedRosterParicipantId = value;
                OnPropertyChanged("SelectedRosterParicipantId");
            }
        }

        public long TeamId
        {
            get { return _teamId; }
            set
            {
                if(_teamId==value)
                    return;
                _teamId = value;
                OnPropertyChanged("TeamId");
            }
        }
    }
}
