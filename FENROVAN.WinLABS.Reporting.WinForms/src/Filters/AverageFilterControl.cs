/*
 * Edits an AverageFilter object for a report. LoadData stores the filter, reads association-wide
 * defaults from the database, then enables only the controls whose Show flags are set and fills
 * them from the filter, falling back to those defaults. GetFilters later copies the current
 * control state back into the same filter instance and returns it. ConnectionString must be set
 * before LoadData, because both the defaults query and the game format list use it. LoadData must
 * also run before GetFilters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class AverageFilterControl : UserControl, IReportFilterControl
    {
        #region Fields ********************************************************

        /// <summary>
        /// Builds the SQL text for the single defaults query in GetDefaultOptions.
        /// </summary>
        private readonly QueryHelper _queryHelper;

        /// <summary>
        /// Assigned by LoadData; GetFilters writes into this same instance, so the caller's object
        /// is changed in place rather than copied.
        /// </summary>
        private AverageFilter _averageFilter;

        /// <summary>
        /// Defaults from the first LocalAssociation row. Each stays null when there is no row or
        /// its value does not parse.
        /// </summary>
        private short? _defaultYear;
        /// <summary>
        /// Count passed to LoadBowlingYearList when the year dropdown is built.
        /// </summary>
        private int _defaultDropdownYears = 20;
        private int? _defaultMinimumGames;
        /// <summary>
        /// Single-character season code, later cast to AverageSeason to pick a season radio button.
        /// </summary>
        private char? _defaultSeason;

        #endregion

        #region Constructors **************************************************

        /// <summary>
        /// The designer creates every control disabled; LoadControls enables them section by
        /// section.
        /// </summary>
        public AverageFilterControl()
        {
            this.InitializeComponent();

            this._queryHelper = new QueryHelper();
        }
        #endregion

        #region Properties ****************************************************
        public string ConnectionString { get; set; }



        #endregion

        #region Public Methods ************************************************

        /// <summary>
        /// Replaces the current filter, then rebuilds the control state from it and from freshly
        /// queried defaults.
        /// </summary>
        public void LoadData(AverageFilter averageFilter)
        {
            this._averageFilter = averageFilter;
            this.LoadControls();
        }

        /// <summary>
        /// Reads each input into the stored filter. A text box that is empty or not an integer sets
        /// its field to null rather than zero.
        /// </summary>
        public ReportFilter GetFilters()
        {
            int averageChanged;
            int minimumAverage;
            int minimumGames;

            if (this.cbGameFormat.SelectedItem != null)
            {
                // The game format combo is loaded from tabular data, so each item is a
                // DataRowView. Column 0 is read as the code and column 1 as the name.
                var rowView = (DataRowView)this.cbGameFormat.SelectedItem;

                this._averageFilter.GameFormatCode = rowView.Row[0].ToString();
                this._averageFilter.GameFormat = rowView.Row[1].ToString();
            }

            if (this.cbAverageYear.SelectedItem != null)
            {
                // The item after the selection is stored as the previous year. For example, with
                // 21 items and index 3 selected, index 4 is used; with index 20 selected, 21 is
                // not below 21, so there is no previous year.
                var index = this.cbAverageYear.SelectedIndex + 1;
                var selectedYear   = (KeyValuePair<short, string>)this.cbAverageYear.SelectedItem;
                var previousYear   = index < this.cbAverageYear.Items.Count ? (KeyValuePair<short, string>?)this.cbAverageYear.Items[index] : null;

                // The "All" entry inserted by LoadControls is recognised by its text. It clears
                // all four year fields instead of storing its key of 0. When nothing is selected,
                // these fields keep their earlier values.
                if (!selectedYear.Value.Equals(UIHelper.SelectionTextAll))
                {
                    this._averageFilter.AverageYear              = selectedYear.Key;
                    this._averageFilter.AverageYearRange         = selectedYear.Value;
                    this._averageFilter.PreviousAverageYear      = previousYear.HasValue ? previousYear.Value.Key : (short?)null;
                    this._averageFilter.PreviousAverageYearRange = previousYear.HasValue ? previousYear.Value.Value : String.Empty;
                }
                else
                {
                    this._averageFilter.AverageYear              = null;
                    this._averageFilter.AverageYearRange         = String.Empty;
                    this._averageFilter.PreviousAverageYear      = null;
                    this._averageFilter.PreviousAverageYearRange = String.Empty;
                }
            }

            // When no type button is checked, all three flags become false.
            this._averageFilter.IsEstablished = this.rbAverageEstablished.Checked;
            this._averageFilter.IsBook        = this.rbAverageBook.Checked;
            this._averageFilter.IsComposite   = this.rbAverageComposite.Checked;

            if (int.TryParse(this.tbAverageChanged.Text, out averageChanged))
            {
                this._averageFilter.AverageChanged = averageChanged;
            }
            else
            {
                this._averageFilter.AverageChanged = null;
            }

            if (int.TryParse(this.tbMinimumAverage.Text, out minimumAverage))
            {
                this._averageFilter.MinimumAverage = minimumAverage;
            }
            else
            {
                this._averageFilter.MinimumAverage = null;
            }

            // tbMinimumGames is only filled when the definition section is shown. Otherwise it
            // stays empty and MinimumGames becomes null here.
            if (int.TryParse(this.tbMinimumGames.Text, out minimumGames))
            {
                this._averageFilter.MinimumGames = minimumGames;
            }
            else
            {
                this._averageFilter.MinimumGames = null;
            }

            this._averageFilter.IsWinter           = this.rbSeasonWinter.Checked;
            this._averageFilter.IsSummer           = this.rbSeasonSummer.Checked;
            this._averageFilter.IsSummerNoWinter   = this.rbSeasonSummerNoWinter.Checked;
            this._averageFilter.IsSummerAndWinter  = this.rbSeasonSummerAndWinter.Checked;

            return this._averageFilter;
        }

        #endregion

        #region Private Methods ***********************************************
        /// <summary>
        /// Defaults are loaded first so that later steps can fall back to them.
        /// </summary>
        private void LoadControls()
        {
            this.GetDefaultOptions();

            if (this._averageFilter.ShowGameFormat)
            {
                var gameFormats = FilterHelper.LoadGameTypes(this.ConnectionString, true);
                UIHelper.LoadComboBox(this.cbGameFormat, gameFormats, "Code", "Name", String.Empty, false, String.Empty);

                this.lblGameFormat.Enabled = true;
                this.cbGameFormat.Enabled  = true;

                if (!String.IsNullOrEmpty(this._averageFilter.GameFormatCode))
                {
                    // Selection is only forced when the filter already holds a code.
                    this.cbGameFormat.SelectedValue = this._averageFilter.GameFormatCode;
                }
            }

            if (this._averageFilter.ShowYearAverage)
            {
                var years = FilterHelper.LoadBowlingYearList(this._defaultDropdownYears);
                
                // A key-0 "All" entry is put at the top of the year list so the user can clear the
                // year filter.
                years.Insert(0, new KeyValuePair<short, string>(0, UIHelper.SelectionTextAll));
                
                this.cbAverageYear.DataSource    = new BindingSource(years, null);
                this.cbAverageYear.DisplayMember = "Value";
                this.cbAverageYear.ValueMember   = "Key";

                this.lblAverageYear.Enabled = true;
                this.cbAverageYear.Enabled  = true;

                // A year saved in the filter takes precedence over the association default year.
                if (this._averageFilter.AverageYear != null)
                {
                    this.cbAverageYear.SelectedValue = this._averageFilter.AverageYear.Value;
                }
                else
                {
                    if (this._defaultYear != null)
                    {
                        this.cbAverageYear.SelectedValue = this._defaultYear.Value;
                    }
                }
            }

            if (this._averageFilter.ShowTypeOfAverage)
            {
                // The label is enabled for the whole section, but each type button has its own
                // Show flag.
                this.lblAverageType.Enabled = true;

                if (this._averageFilter.ShowEstablishedAverage)
                {
                    this.rbAverageEstablished.Enabled = true;
                }
                
                if (this._averageFilter.ShowBookAverage)
                {
                    this.rbAverageBook.Enabled = true;
                }
                
                if (this._averageFilter.ShowCompositeAverage)
                {
                    this.rbAverageComposite.Enabled = true;
                }
            }

            if (this._averageFilter.ShowBowlerAverageChanged)
            {
                this.lblAverageChanged.Enabled    = true;
                this.tbAverageChanged.Enabled     = true;
                this.lblAverageChangedPins.Enabled = true;
            }

            if (this._averageFilter.ShowBowlerAverageAtLeast)
            {
                this.lblMinimumAverage.Enabled = true;
                this.tbMinimumAverage.Enabled  = true;
            }

            if (this._averageFilter.ShowDefinitionOfAverage)
            {
                this.gbDefinitionOfAverage.Enabled = true;
                this.lblMinimumGames.Enabled     = true;
                this.tbMinimumGames.Enabled      = true;
                this.lblSeasonsAllowed.Enabled   = true;

                this.rbSeasonWinter.Enabled         = true;
                this.rbSeasonSummer.Enabled         = true;
                this.rbSeasonSummerNoWinter.Enabled = true;
                this.rbSeasonSummerAndWinter.Enabled = true;

                // Uses the filter's value, else the default. A null default int? gives an empty
                // string from ToString.
                this.tbMinimumGames.Text = this._averageFilter.MinimumGames != null ? this._averageFilter.MinimumGames.Value.ToString() : this._defaultMinimumGames.ToString();
            }

            // Checked states are applied even to disabled buttons, so a hidden option can still be
            // returned by GetFilters.
            this.rbAverageEstablished.Checked = this._averageFilter.IsEstablished;
            this.rbAverageBook.Checked = this._averageFilter.IsBook;
            this.rbAverageComposite.Checked = this._averageFilter.IsComposite;

            // Null values show as empty boxes, which GetFilters turns back into null.
            this.tbAverageChanged.Text = this._averageFilter.AverageChanged != null ? this._averageFilter.AverageChanged.Value.ToString() : String.Empty;
            this.tbMinimumAverage.Text = this._averageFilter.MinimumAverage != null ? this._averageFilter.MinimumAverage.Value.ToString() : String.Empty;

            // The first true flag wins, checked in the order Winter, Summer, Summer-if-no-Winter,
            // Summer-and-Winter. The association default is used only when none is set.
            if (this._averageFilter.IsWinter)
            {
                this.rbSeasonWinter.Checked = this._averageFilter.IsWinter;
            }
            else if (this._averageFilter.IsSummer)
            {
                this.rbSeasonSummer.Checked = this._averageFilter.IsSummer;
            }
            else if (this._averageFilter.IsSummerNoWinter)
            {
                this.rbSeasonSummerNoWinter.Checked = this._averageFilter.IsSummerNoWinter;
            }
            else if (this._averageFilter.IsSummerAndWinter)
            {
                this.rbSeasonSummerAndWinter.Checked = this._averageFilter.IsSummerAndWinter;
            }
            else
            {
                if (this._defaultSeason == null)
                    return;

                // A code that matches none of the four cases leaves every season button unchecked.
                switch ((AverageSeason)this._defaultSeason.Value)
                {
                    case AverageSeason.WinterOnly:
                        this.rbSeasonWinter.Checked = true;
                        break;

                    case AverageSeason.SummerOnly:
                        this.rbSeasonSummer.Checked = true;
                        break;

                    case AverageSeason.SummerIfNoWinter:
                        this.rbSeasonSummerNoWinter.Checked = true;
                        break;

                    case AverageSeason.WinterAndSummer:
                        this.rbSeasonSummerAndWinter.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the three default fields from the first row of the association table, if there is
        /// one.
        /// </summary>
        private void GetDefaultOptions()
        {
            // Values are read by position below, so this column order must match indexes 0, 1 and
            // 2.
            var defaultColumns = new List<string> {"DefaultAverageYear", "DefaultAverageSeasons", "DefaultAverageMinGames" };
            var joinClause = "FROM LocalAssociation";

            this._queryHelper.Load(defaultColumns, joinClause, null, null, null, false, null);

            // One database round trip per LoadData call, made whichever sections are shown.
            var dt = DataHelper.LoadData(this.ConnectionString, this._queryHelper.ToString());

            if (dt.Rows.Count > 0)
            {
                var values = dt.Rows[0].ItemArray;
                short defaultYear;
                char defaultSeason;
                int defaultGames;

                if (short.TryParse(values[0].ToString(), out defaultYear))
                {
                    this._defaultYear = defaultYear;
                }

                // char.TryParse accepts only a one-character string. An empty or longer value
                // leaves _defaultSeason null.
                if (char.TryParse(values[1].ToString(), out defaultSeason))
                {
                    this._defaultSeason = defaultSeason;
                }

                // A non-numeric or empty value leaves _defaultMinimumGames null, so tbMinimumGames
                // then shows empty.
                if (int.TryParse(values[2].ToString(), out defaultGames))
                {
                    this._defaultMinimumGames = defaultGames;
                }
            }
        }
        #endregion
    }
}
