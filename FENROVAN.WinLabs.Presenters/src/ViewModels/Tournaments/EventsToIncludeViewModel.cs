/*
 * Holds the state behind a screen for choosing events to include: one TrnEvent, two event lists
 * and five flags. Each setter returns early when the new value equals the stored one; otherwise it
 * stores the value and calls OnPropertyChanged from BaseViewModel with the property's name. No
 * constructor sets anything, so both lists start out null until a caller assigns them.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class EventsToIncludeViewModel: BaseViewModel
    {
        #region Local Variables
        private TrnEvent _virtualEvent;
        /// <summary>
        /// Both list fields stay null until assigned, so any code reading BowlEvents or
        /// IncludedEvents must allow for null.
        /// </summary>
        private List<BowledEvents> _bowlEvents;
        private List<TrnIncludedEvent> _includedEvents;
        private bool _separateEvent;
        private bool _noOfPlayerAsOneEvent;
        private bool _threeOrMorePlayerAsOneEvent;
        private bool _firstScore;
        private bool _highestScore;
        #endregion

        #region Public Properties
        public TrnEvent VirtualEvent
        {
            get { return _virtualEvent; }
            set
            {
                if (_virtualEvent == value) return;
                _virtualEvent = value;
                OnPropertyChanged("VirtualEvent");
            }
        }

        public List<BowledEvents> BowlEvents
        {
            get { return _bowlEvents; }
            set
            {
                // List<T> does not overload ==, so this compares references. A new list with the
                // same items still notifies, while adding to or removing from the current list
                // calls nothing.
                if (_bowlEvents == value) return;
                _bowlEvents = value;
                OnPropertyChanged("BowlEvents");
            }
        }

        public List<TrnIncludedEvent> IncludedEvents
        {
            get { return _includedEvents; }
            set
            {
                if (_includedEvents == value) return;
                _includedEvents = value;
                // The string passed is the only link between the property and its notification, so
                // keep it in step with the property name when renaming.
                OnPropertyChanged("IncludedEvents");
            }
        }

        /// <summary>
        /// The five flags are stored independently. Nothing here keeps them mutually exclusive, so
        /// setting one leaves the others as they were.
        /// </summary>
        public bool SeparateEvent
        {
            get { return _separateEvent; }
            set
            {
                if (_separateEvent == value) return;
                _separateEvent = value;
                OnPropertyChanged("SeparateEvent");
            }
        }

        /// <summary>
        /// The capital F in NoOFPlayerAsOneEvent is repeated in the notification string; code that
        /// binds by name must use that exact spelling.
        /// </summary>
        public bool NoOFPlayerAsOneEvent
        {
            get { return _noOfPlayerAsOneEvent; }
            set
            {
                if (_noOfPlayerAsOneEvent == value) return;
                _noOfPlayerAsOneEvent = value;
                OnPropertyChanged("NoOFPlayerAsOneEvent");
            }
        }

        public bool ThreeOrMorePlayerAsOneEvent
        {
            get { return _threeOrMorePlayerAsOneEvent; }
            set
            {
                if (_threeOrMorePlayerAsOneEvent == value) return;
                _threeOrMorePlayerAsOneEvent = value;
                OnPropertyChanged("ThreeOrMorePlayerAsOneEvent");
            }
        }

        public bool FirstScore
        {
            get { return _firstScore; }
            set
            {
                if (_firstScore == value) return;
                _firstScore = value;
                OnPropertyChanged("FirstScore");
            }
        }

        public bool HighestScore
        {
            get { return _highestScore; }
            set
            {
                if (_highestScore == value) return;
                _highestScore = value;
                OnPropertyChanged("HighestScore");
            }
        }
        #endregion
    }
}
