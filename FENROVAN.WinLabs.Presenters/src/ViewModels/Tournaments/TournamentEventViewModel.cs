/*
 * Holds a bindable list of tournament events, the selected event, and the tournament and event
 * ids, and exposes the selected event id as the IEntity Id. The list starts as an empty
 * BindingList. TournamentId, EventId, IsEnabled and Id notify only on a real change, while
 * SelectedEvent and SelectedEventId raise nothing.
 */
using System;
using System.ComponentModel;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentEventViewModel : BaseViewModel, IEntity
    {
        private TrnEvent _selectedEvent;
        private BindingList<TrnEvent> _listOFEvents;

        public TournamentEventViewModel()
        {
            ListOFEvents = new BindingList<TrnEvent>();
       }
        public BindingList<TrnEvent> ListOFEvents
        {
            get { return _listOFEvents; }
            set
            {
                // Reference comparison means assigning the same instance again does nothing. Edits
                // to items inside a BindingList surface through its own ListChanged event, not
                // through this property.
                if (_listOFEvents == value)
                {
                    return;
                }
                _listOFEvents = value;
                OnPropertyChanged("ListOFEvents");
            }
        }

        public Int64 SelectedEventId { get; set; }

        /// <summary>
        /// This is independent of SelectedEventId and Id, so setting one does not update the
        /// others.
        /// </summary>
        public TrnEvent SelectedEvent
        {
            get { return _selectedEvent; }
            set { _selectedEvent = value; }
        }

        long _tournamentId;
        public long TournamentId
        {
            get
            {
                return _tournamentId;
            }
            set
            {
                if (_tournamentId == value)
                {
                    return;
                }
                _tournamentId = value;
                OnPropertyChanged("TournamentId");
            }
        }

        long _eventId;
        public long EventId
        {
            get
            {
                return _eventId;
            }
            set
            {
                if (_eventId == value)
                {
                    return;
                }
                _eventId = value;
                OnPropertyChanged("EventId");
            }
        }

        bool _isEventEnabled;
        public bool IsEnabled
        {
            get
            {
                return _isEventEnabled;
            }
            set
            {
                if (_isEventEnabled == value)
                {
                    return;
                }
                _isEventEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        /// <summary>
        /// Id reads and writes SelectedEventId. Setting Id = 7 notifies "Id" only, while setting
        /// SelectedEventId = 7 directly makes Id read 7 with no event raised.
        /// </summary>
        public long Id
        {
            get
            {
                return SelectedEventId;
            }
            set
            {
                if (Id == value) { return; }
                SelectedEventId = value;
                OnPropertyChanged("Id");
            }
        }

    }
}
