/*
 * Holds the state behind the average history search form: a bound list of average rows, the row
 * selected on the grid, the person and optional league searched on, and a text count of results.
 * The constructor starts the list empty through its setter. Each setter compares the new value
 * with the stored one, returns when they match and otherwise calls OnPropertyChanged with a
 * literal property name, so renaming a property means updating its string too.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using System;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLabs.Presenters.Builders.Bowler.Average;

    /// <summary>
    /// This holds the information needed to show the search form.
    /// </summary>
    public class BowlerAverageHistorySearchViewModel : BaseViewModel
    {
        #region Member Variables
        private SortableBindingList<AverageHistoryRowViewModel> _BowlerAverageHistories;
        private AverageHistoryRowViewModel _SelectedAverage;
        private Int64 _PersonId;
        private Int64? _LeagueId;
        private string _ResultsCount;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BowlerAverageHistorySearchViewModel()
            : base()
        {
            // Setting via the property means the setter sees null as the old value and moves to
            // the empty list, so bindings never start from null; a later assignment of null is
            // still accepted.
            this.BowlerAverageHistories = new SortableBindingList<AverageHistoryRowViewModel>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get/Set the list of bowler average histories.
        /// </summary>
        public SortableBindingList<AverageHistoryRowViewModel> BowlerAverageHistories
        {
            get { return this._BowlerAverageHistories; }
            set
            {
                if (this._BowlerAverageHistories == value)
                    return;

                this._BowlerAverageHistories = value;
                this.OnPropertyChanged("BowlerAverageHistories");
            }
        }

        /// <summary>
        /// Get/Set the selected average history on the search grid.
        /// </summary>
        public AverageHistoryRowViewModel SelectedAverage
        {
            get { return this._SelectedAverage; }
            set
            {
                if (this._SelectedAverage == value)
                    return;

                this._SelectedAverage = value;
                this.OnPropertyChanged("SelectedAverage");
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
                // Nullable.Equals matches null with null but not null with 3, so moving from no
                // league to league 3 notifies once.
                if (Nullable.Equals<Int64>(this._LeagueId, value))
                    return;

                this._LeagueId = value;
                this.OnPropertyChanged("LeagueId");
            }
        }

        public string ResultsCount
        {
            get { return this._ResultsCount; }
            set
            {
                // Ordinal comparison makes "12 results" and "12 Results" different, so switching
                // between them raises a notification.
                if (string.Equals(this._ResultsCount, value))
                    return;

                this._ResultsCount = value;
                this.OnPropertyChanged("ResultsCount");
            }
        }
        #endregion
    }
}
