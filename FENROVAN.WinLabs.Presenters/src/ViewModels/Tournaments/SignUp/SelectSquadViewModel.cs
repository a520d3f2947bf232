/*
 * Backs squad selection during sign-up: an event list and selected event id, the squad list and
 * chosen squad, and details of one squad such as its number, start time, center, lane range,
 * capacity, free places and an enabled flag. Most setters return early on an equal value and
 * otherwise pass the property name to OnPropertyChanged. Squads, SelectedSquadId and
 * SelectedSquadItem are plain auto-properties that notify nothing and are not kept in step with
 * each other, so whoever sets one must also set any other it relies on.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class SelectSquadViewModel : BaseViewModel
    {
        private long _selectedEventId;
        private List<TrnEvent> _events;
        private long? _tournamentId;
        private int _squadNumber;
        private DateTime? _bowlingBegins;
        private string _center;
        private long _centerId;
        private short? _startingLane;
        private short? _endingLane;
        private int _maxCapacity;
        private int _available;
        private bool _isEnabled;

        public SelectSquadViewModel()
        {
            // Only Squads is given a list here; Events stays null until assigned.
            Squads=new List<SquadItem>();
        }

        public long SelectedEventId
        {
            get { return _selectedEventId; }
            set
            {
                if (_selectedEventId == value)
                    return;
                _selectedEventId = value;
                OnPropertyChanged("SelectedEventId");
            }
        }

        public List<TrnEvent> Events
        {
            get { return _events; }
            set
            {
                // List compared by reference: assigning the instance already held returns early,
                // even if its contents changed.
                if (_events == value)
                    return;
                _events = value;
                OnPropertyChanged("Events");
            }
        }

        /// <summary>
        /// Auto-property: replacing the list raises no notification, so a bound view sees a new
        /// list only if it rereads the property.
        /// </summary>
        public List<SquadItem> Squads { get; set; }

        /// <summary>
        /// Nothing links this id to SelectedSquadItem; setting one leaves the other as it was.
        /// </summary>
        public long SelectedSquadId { get; set; }

        public SquadItem SelectedSquadItem { get; set; }

        public long? TournamentId
        {
            get { return _tournamentId; }
            set
            {
                if (_tournamentId.Equals(value)) 
                    return;
                _tournamentId = value;
                OnPropertyChanged("TournamentId");
            }
        }

        public int SquadNumber
        {
            get { return _squadNumber; }
            set
            {
                if(_squadNumber==value)
                    return;
                _squadNumber = value;
                OnPropertyChanged("SquadNumber");
            }
        }

        public DateTime? BowlingBegins
        {
            get { return _bowlingBegins; }
            set
            {
                // Nullable DateTime Equals compares values, so the same moment again returns
                // early, and so does null to null.
                if (_bowlingBegins.Equals(value))
                    return;
                _bowlingBegins = value;
                OnPropertyChanged("BowlingBegins");
            }
        }

        public string Center
        {
            get { return _center; }
            set
            {
                if(string.Equals(_center, value))
                    return;
                _center = value;
                OnPropertyChanged("Center");
            }
        }

        public long CenterId
        {
            get { return _centerId; }
            set
            {
                if(_centerId==value)
                    return;
                _centerId = value;
                OnPropertyChanged("CenterId");
            }
        }

        public short? StartingLane
        {
            get { return _startingLane; }
            set
            {
                // Lanes are nullable shorts; null and 0 differ, so a move from null to 0 notifies.
                if (_startingLane.Equals(value))
                    return;
                _startingLane = value;
                OnPropertyChanged("StartingLane");
            }
        }

        public short? EndingLane
        {
            get { return _endingLane; }
            set
            {
                if (_endingLane.Equals(value))
                    return;
                _endingLane = value;
                OnPropertyChanged("EndingLane");
            }
        }

        public int MaxCapacity
        {
            get { return _maxCapacity; }
            set
            {
                if(_maxCapacity==value)
                    return;
                _maxCapacity = value;
                OnPropertyChanged("MaxCapacity");
            }
        }

        public int Available
        {
            get { return _available; }
            set
            {
                // Stored as given; nothing here ties Available to MaxCapacity, so a value above it
                // or below zero is kept.
                if(_available==value)
                    return;
                _available = value;
                OnPropertyChanged("Available");
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if(_isEnabled==value)
                    return;
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }
    }
}
