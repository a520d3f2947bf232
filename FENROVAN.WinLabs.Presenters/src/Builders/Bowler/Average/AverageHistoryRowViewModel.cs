/*
 * Shows one stored bowler average as a row for a history list that raises change notifications.
 * The constructor copies the average's id, combined bowling years, pins, games, average, void flag
 * and session name, and turns the stored game format, season and hand codes into display names.
 * The caller decides whether the row can be deleted. Each property setter ignores a value equal to
 * the current one; otherwise it stores the value and raises OnPropertyChanged with the property's
 * name.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Average
{
    public class AverageHistoryRowViewModel : BaseViewModel, IEntity
    {
        public AverageHistoryRowViewModel(BowlerAverage average, bool canDelete)
        {
            Id = average.Id;
            AttachedEntity = average;
            BowlingYear = average.CombinedBowlingYears;
            Pins = average.Pins;
            Games = average.Games;
            Average = average.Average;
            IsVoided = average.IsVoided;
            IsDeletable = canDelete;
            LeagueName = average.OBSessionName;
            // A null or empty code skips its lookup and leaves GameFormat, Season or Hand null.
            if (!String.IsNullOrEmpty(average.GameFormat))
            {
                // Inside this class the name GameFormat refers to the property, so the entity type
                // is reached through its qualified name.
                GameFormat = WinLABS.Entities.GameFormat.Get(average.GameFormat).Name;
            }
            if (!String.IsNullOrEmpty(average.Season))
            {
                Season = Choice.Get<LeagueSeasons>(average.Season).Name;
            }
            if (!String.IsNullOrEmpty(average.Hand))
            {
                // The hand lookup result is checked for null, so Hand is set only on a match. A
                // hand that resolves to None is shown as an empty string rather than the None
                // choice's name.
                HandChoices hand = Choice.Get<HandChoices>(average.Hand);
                if(hand != null)
                {
                    Hand = hand.Name;
                }
                if (Hand == HandChoices.None.Name)
                {
                    Hand = "";
                }
            }
        }

        /// <summary>
        /// Implements the IEntity id and holds the attached average's Id.
        /// </summary>
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id == value) return;
                _Id = value;
                OnPropertyChanged("Id");
            }
        }
        private long _Id;

        /// <summary>
        /// Holds the BowlerAverage the row was built from; the change check compares it to the new
        /// value with ==.
        /// </summary>
        public BowlerAverage AttachedEntity
        {
            get
            {
                return _BowlerAverage;
            }
            set
            {
                if (_BowlerAverage == value) return;
                _BowlerAverage = value;
                OnPropertyChanged("AttachedEntity");
            }
        }        
        private BowlerAverage _BowlerAverage;

        public string LeagueName
        {
            get
            {
                return _LeagueName;
            }
            set
            {
                if (_LeagueName == value) return;
                _LeagueName = value;
                OnPropertyChanged("LeagueName");
            }
        }
        private string _LeagueName;

        public string GameFormat
        {
            get
            {
                return _GameFormat;
            }
            set
            {
                if (_GameFormat == value) return;
                _GameFormat = value;
                OnPropertyChanged("GameFormat");
            }
        }
        private string _GameFormat;

        public string BowlingYear
        {
            get
            {
                return _BowlingYear;
            }
            set
            {
                if (_BowlingYear == value) return;
                _BowlingYear = value;
                OnPropertyChanged("BowlingYear");
            }
        }
        private string _BowlingYear;

        public string Season
        {
            get
            {
                return _Season;
            }
            set
            {
                if (_Season == value) return;
                _Season = value;
                OnPropertyChanged("Season");
            }
        }
        private string _Season;

        /// <summary>
        /// Pins is nullable, while Games and Average are non-nullable 16-bit values.
        /// </summary>
        public Int32? Pins
        {
            get
            {
                return _Pins;
            }
            set
            {
                if (_Pins == value) return;
                _Pins = value;
                OnPropertyChanged("Pins");
            }
        }
        private Int32? _Pins;

        public Int16 Games
        {
            get
            {
                return _Games;
            }
            set
            {
                if (_Games == value) return;
                _Games = value;
                OnPropertyChanged("Games");
            }
        }
        private Int16 _Games;


        public Int16 Average
        {
            get
            {
                return _Average;
            }
            set
            {
                if (_Average == value) return;
                _Average = value;
                OnPropertyChanged("Average");
            }
        }
        private Int16 _Average;

        public string Hand
        {
            get
            {
                return _Hand;
            }
            set
            {
                if (_Hand == value) return;
                _Hand = value;
                OnPropertyChanged("Hand");
            }
        }
        private string _Hand;

        public Boolean IsVoided
        {
            get
            {
                return _IsVoided;
            }
            set
            {
                if (_IsVoided == value) return;
                _IsVoided = value;
                OnPropertyChanged("IsVoided");
            }
        }
        private Boolean _IsVoided;


        /// <summary>
        /// Set only from the constructor's canDelete argument, not from anything on the average.
        /// </summary>
        public Boolean IsDeletable
        {
            get
            {
                return _IsDeletable;
            }
            set
            {
                if (_IsDeletable == value) return;
                _IsDeletable = value;
                OnPropertyChanged("IsDeletable");
            }
        }        
        private Boolean _IsDeletable;

    }
}
