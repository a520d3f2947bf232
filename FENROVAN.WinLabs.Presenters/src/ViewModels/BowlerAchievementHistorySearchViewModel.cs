/*
 * Holds the state behind the achievement search form: the bound list of result rows, the row the
 * user has selected, the person and optional league searched on, a text count of results, the year
 * choices with the chosen year filter, and whether New is enabled. The constructor starts the
 * result list empty. Every setter returns early when the value is unchanged and otherwise calls
 * OnPropertyChanged with the property name as a literal. Nothing here ties SelectedAchievement to
 * the list or SelectedYearFilter to Years, so callers must keep those consistent.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using System;
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;

    /// <summary>
    /// This holds the information needed to show the search form.
    /// </summary>
    public class BowlerAchievementHistorySearchViewModel : BaseViewModel
    {
        #region Member Variables
        private SortableBindingList<BowlerAchievementHistoryItemViewModel> _BowlerAchievementHistories;
        private BowlerAchievementHistoryItemViewModel _SelectedAchievement;
        private Int64 _PersonId;
        private string _ResultsCount;
        private Int64? _LeagueId;
        private List<SimpleLookup> _Years;
        private string _SelectedYearFilter;
        private bool _IsNewEnabled;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BowlerAchievementHistorySearchViewModel()
            : base()
        {
            // Assigning through the property rather than the field runs the setter once, moving
            // from null to an empty list, so bindings start with a list instead of null.
            this.BowlerAchievementHistories = new SortableBindingList<BowlerAchievementHistoryItemViewModel>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get/Set the list of achievement histories.
        /// </summary>
        public SortableBindingList<BowlerAchievementHistoryItemViewModel> BowlerAchievementHistories
        {
            get { return this._BowlerAchievementHistories; }
            set
            {
                if (this._BowlerAchievementHistories == value)
                    return;

                this._BowlerAchievementHistories = value;
                this.OnPropertyChanged("BowlerAchievementHistories");
            }
        }

        public BowlerAchievementHistoryItemViewModel SelectedAchievement
        {
            get { return this._SelectedAchievement; }
            set
            {
                if (this._SelectedAchievement == value)
                    return;

                this._SelectedAchievement = value;
                this.OnPropertyChanged("SelectedAchievement");
            }
        }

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

        public string ResultsCount
        {
            get { return this._ResultsCount; }
            set
            {
                // The count is kept as text and compared ordinally, so "5" and "05" are different
                // values and switching between them notifies.
                if (string.Equals(this._ResultsCount, value))
                    return;

                this._ResultsCount = value;
                this.OnPropertyChanged("ResultsCount");
            }
        }

        public Int64? LeagueId
        {
            get { return this._LeagueId; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any value as unequal,
                // so clearing LeagueId from 7 to null notifies, while null to null does not.
                if (Nullable.Equals<Int64>(this._LeagueId, value))
                    return;

                this._LeagueId = value;
                this.OnPropertyChanged("LeagueId");
            }
        }

        public List<SimpleLookup> Years
        {
            get { return this._Years; }
            set
            {
                // List<SimpleLookup> is compared by reference, so assigning a new list with the
                // same items notifies, while adding items to the current list notifies nothing.
                if (this._Years == value)
                    return;

                this._Years = value;
                this.OnPropertyChanged("Years");
            }
        }

        public string SelectedYearFilter
        {
            get { return this._SelectedYearFilter; }
            set
            {
                if (string.Equals(this._SelectedYearFilter, value))
                    return;

                this._SelectedYearFilter = value;
                this.OnPropertyChanged("SelectedYearFilter");
            }
        }

        /// <summary>
        /// Gets or sets whether the "New" menu item should be enabled.
        /// </summary>
        public bool IsNewEnabled
        {
            get { return this._IsNewEnabled; }
            set
            {
                if (this._IsNewEnabled == value)
                    return;

                this._IsNewEnabled = value;
                this.OnPropertyChanged("IsNewEnabled");
            }
        }
        #endregion
    }
}
