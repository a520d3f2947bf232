namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using System;
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// This holds the information needed to show a single bowler average history record.
    /// </summary>
    public class BowlerAverageHistoryDetailViewModel : BaseViewModel
    {
        #region Member Variables
        private Int64 _AverageId;
        private BowlerAverage _BowlerAverage;
        private Int64 _PersonId;
        private Int64? _LeagueId;
        private string _BowlingYear;
        private string _Season;
        /// <summary>
        /// Pins is an int, while Games and Average are Int16 and hold at most 32767. Each of the
        /// three is set on its own, and none is derived from the others here.
        /// </summary>
        private int _Pins;
        private Int16 _Games;
        private Int16 _Average;
        private string _GameFormat;
        private string _OBSessionName;
        private int? _OBSessionSanctionNo;
        private bool _Void;
        private string _VoidedBy;
        private string _Reason;
        private bool _IsHistorical;
        private List<SimpleLookup> _HandTypes;
        private string _SelectedHand;
        private bool _IsVoidGroupEnabled;
        private League _League;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BowlerAverageHistoryDetailViewModel()
            : base()
        {
            // Starts as an empty list so a bound hand drop-down never sees null. SelectedHand
            // stays null until set.
            this.HandTypes = new List<SimpleLookup>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get/Set the Average Id.
        /// </summary>
        public Int64 AverageId
        {
            get { return this._AverageId; }
            set
            {
                if (this._AverageId == value)
                    return;

                this._AverageId = value;
                this.OnPropertyChanged("AverageId");
            }
        }

        /// <summary>
        /// Get/Set the BowlerAverage object.
        /// </summary>
        public BowlerAverage BowlerAverage
        {
            get { return this._BowlerAverage; }
            set
            {
                // Compared by reference. Assigning the same BowlerAverage instance after editing
                // its fields raises no notice.
                if (this._BowlerAverage == value)
                    return;

                this._BowlerAverage = value;
                this.OnPropertyChanged("BowlerAverage");
            }
        }

        /// <summary>
        /// Get/Set the Person Id.
        /// </summary>
        public Int64 PersonId
        {
            get { return this._PersonId; }
            set
            {
                if (this._PersonId == value)
                    return;

                this._PersonId = value;
                this.OnPropertyChanged("PersonId");
            }
        }

        /// <summary>
        /// Get/Set the League Id.
        /// </summary>
        public Int64? LeagueId
        {
            get { return this._LeagueId; }
            set
            {
                // Null and 0 are distinct values: two nulls compare equal, but null against 0
                // counts as a change.
                if (Nullable.Equals<Int64>(this._LeagueId, value))
                    return;

                this._LeagueId = value;
                this.OnPropertyChanged("LeagueId");
            }
        }

        /// <summary>
        /// Get/Set the Bowling Year.
        /// </summary>
        public string BowlingYear
        {
            get { return this._BowlingYear; }
            set
            {
                if (string.Equals(this._BowlingYear, value))
                    return;

                this._BowlingYear = value;
                this.OnPropertyChanged("BowlingYear");
            }
        }

        /// <summary>
        /// Get/Set the Season.
        /// </summary>
        public string Season
        {
            get { return this._Season; }
            set
            {
                if (string.Equals(this._Season, value))
                    return;

                this._Season = value;
                this.OnPropertyChanged("Season");
            }
        }

        /// <summary>
        /// Get/Set the Pins.
        /// </summary>
        public int Pins
        {
            get { return this._Pins; }
            set
            {
                if (this._Pins == value)
                    return;

                this._Pins = value;
                this.OnPropertyChanged("Pins");
            }
        }

        /// <summary>
        /// Get/Set the Games.
        /// </summary>
        public Int16 Games
        {
            get { return this._Games; }
            set
            {
                if (this._Games == value)
                    return;

                this._Games = value;
                this.OnPropertyChanged("Games");
            }
        }

        /// <summary>
        /// Get/Set the Average.
        /// </summary>
        public Int16 Average
        {
            get { return this._Average; }
            set
            {
                if (this._Average == value)
                    return;

                this._Average = value;
                this.OnPropertyChanged("Average");
            }
        }

        /// <summary>
        /// Get/Set the Game Format.
        /// </summary>
        public string GameFormat
        {
            get { return this._GameFormat; }
            set
            {
                if (string.Equals(this._GameFormat, value))
                    return;

                this._GameFormat = value;
                this.OnPropertyChanged("GameFormat");
            }
        }

        /// <summary>
        /// Get/Set the Open Bowling Session Name.
        /// </summary>
        public string OBSessionName
        {
            get { return this._OBSessionName; }
            set
            {
                if (string.Equals(this._OBSessionName, value))
                    return;

                this._OBSessionName = value;
                this.OnPropertyChanged("OBSessionName");
            }
        }

        /// <summary>
        /// Get/Set the Open Bowling Session Sanction Number.
        /// </summary>
        public int? OBSessionSanctionNo
        {
            get { return this._OBSessionSanctionNo; }
            set
            {
                // The same nullable rule applies here: clearing a sanction number to null from 0
                // raises a notice.
                if (Nullable.Equals<int>(this._OBSessionSanctionNo, value))
                    return;

                this._OBSessionSanctionNo = value;
                this.OnPropertyChanged("OBSessionSanctionNo");
            }
        }

        /// <summary>
        /// Get/Set whether the average is to be voided.
        /// </summary>
        public bool Void
        {
            get { return this._Void; }
            set
            {
                if (this._Void == value)
                    return;

                // VoidedAndEnabledForEdit has no setter and is computed from Void. Only this
                // setter tells bound controls that it changed, and that notice is raised before
                // the one for Void.
                this._Void = value;
                this.OnPropertyChanged("VoidedAndEnabledForEdit");
                this.OnPropertyChanged("Void");
            }
        }

        /// <summary>
        /// Get/Set the name of the person voiding the average.
        /// </summary>
        public string VoidedBy
        {
            get { return this._VoidedBy; }
            set
            {
                if (string.Equals(this._VoidedBy, value))
                    return;

                this._VoidedBy = value;
                this.OnPropertyChanged("VoidedBy");
            }
        }

        /// <summary>
        /// Get/Set the reason as to why the average was voided.
        /// </summary>
        public string Reason
        {
            get { return this._Reason; }
            set
            {
                if (string.Equals(this._Reason, value))
                    return;

                this._Reason = value;
                this.OnPropertyChanged("Reason");
            }
        }

        /// <summary>
        /// Get/Set a value whether the average is a historical average.
        /// </summary>
        public bool IsHistorical
        {
            get { return this._IsHistorical; }
            set
            {
                if (this._IsHistorical == value)
                    return;

                // IsLeagueAverage has no field of its own and always flips with IsHistorical, so
                // its notice is raised here.
                this._IsHistorical = value;
                this.OnPropertyChanged("IsLeagueAverage");
                this.OnPropertyChanged("IsHistorical");
            }
        }

        /// <summary>
        /// Get a value whether the average is a league average.
        /// </summary>
        public bool IsLeagueAverage
        {
            // This is always the opposite of IsHistorical, so a new instance reports true because
            // IsHistorical defaults to false.
            get { return !this.IsHistorical; }
        }

        /// <summary>
        /// Get/Set the list of hand types.
        /// </summary>
        public List<SimpleLookup> HandTypes
        {
            get { return this._HandTypes; }
            set
            {
                if (this._HandTypes == value)
                    return;

                this._HandTypes = value;
                this.OnPropertyChanged("HandTypes");
            }
        }

        /// <summary>
        /// Get/Set the Hand.
        /// </summary>
        public string SelectedHand
        {
            get { return this._SelectedHand; }
            set
            {
                if (string.Equals(this._SelectedHand, value))
                    return;

                this._SelectedHand = value;
                this.OnPropertyChanged("SelectedHand");
            }
        }

        /// <summary>
        /// Get/Set whether the void group is enabled.
        /// </summary>
        public bool IsVoidGroupEnabled
        {
            get { return this._IsVoidGroupEnabled; }
            set
            {
                // This is set independently of Void and IsReadOnly. Nothing here derives it from
                // them.
                if (this._IsVoidGroupEnabled == value)
                    return;

                this._IsVoidGroupEnabled = value;
                this.OnPropertyChanged("IsVoidGroupEnabled");
            }
        }

        /// <summary>
        /// Get/Set the League this belongs to.
        /// </summary>
        public League League
        {
            get { return this._League; }
            set
            {
                // Compared by reference. Setting League does not change LeagueId, and setting
                // LeagueId does not change League, so the caller keeps the two in step.
                if (this._League == value)
                    return;

                this._League = value;
                this.OnPropertyChanged("League");
            }
        }

        /// <summary>
        /// This is true only when the average has been voided and the view is not read-only.
        /// </summary>
        public bool VoidedAndEnabledForEdit
        {
            // Combines Void with the base class IsReadOnly. The result is false whenever the view
            // is read-only, even for a voided average.
            get { return this.Void && !this.IsReadOnly; }
        }
        #endregion
    }
}
