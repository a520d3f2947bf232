/*
 * Narrows a report to one league, or to leagues and tournaments matching status, year, season,
 * senior, travel, mix, format, date and flag options, and keeps the choices in a LeagueFilter. The
 * host sets ConnectionString and then calls LoadData, which stores the filter, fills the lookup
 * combo boxes from the database and copies the filter's show, enable and value flags onto the
 * controls. GetFilters later reads the controls back into that same filter object and returns it.
 * Find buttons open search dialogs built by the injected factories, and the dialogs' selection
 * events write the chosen center or league straight into the stored filter; trash buttons clear
 * them.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.WinForms;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class LeagueFilterControl : UserControl, IReportFilterControl
    {
        #region Constructors

        /// <summary>
        /// The two factories are stored rather than invoked, so each Find click builds a fresh
        /// dialog, which the click handler disposes once it closes.
        /// </summary>
        public LeagueFilterControl(Func<ICenterSearchView> centerSearch, Func<ILeagueSelectionView> leagueSearch)
        {
            _centerSearch = centerSearch;
            _leagueSearch = leagueSearch;
            InitializeComponent();
        }

        #endregion

        #region Private Fields

        private readonly Func<ICenterSearchView> _centerSearch;
        private readonly Func<ILeagueSelectionView> _leagueSearch;
        /// <summary>
        /// Set only by LoadData; GetFilters and every event handler dereference it, so LoadData
        /// must run before any of them.
        /// </summary>
        private LeagueFilter _reportFilter;
        
        #endregion

        #region IReportFilterControl Properties

        /// <summary>
        /// Every FilterHelper call in LoadData reads this, so the host must set it before calling
        /// LoadData.
        /// </summary>
        public string ConnectionString { private get; set; }

        #endregion

        #region IReportFilterControl Methods

        /// <summary>
        /// The combo boxes are filled before InitializePanels runs, because InitializeControls
        /// selects items by value (league mix, bowling year) and can only find them once the lists
        /// are loaded.
        /// </summary>
        public void LoadData(LeagueFilter reportFilter)
        {
            _reportFilter = reportFilter;

            _reportFilter.SystemOfRecordId = FilterHelper.LoadLocalAssociationSystemOfRecordId(ConnectionString);

            var leagueTypes = FilterHelper.LoadLeagueTypes(ConnectionString);
            UIHelper.LoadComboBox(LeagueTypeComboBox, leagueTypes, "Code", "Name", true, string.Empty, "Rank");

            var years = FilterHelper.LoadBowlingYears(ConnectionString, true);
            UIHelper.LoadComboBox(LeagueYearComboBox, years, "BowlingYear", "Text", false, "", "Rank");

            var formats = FilterHelper.LoadGameFormats(ConnectionString);
            UIHelper.LoadComboBox(GameFormatCombo, formats, "Code", "Name", true, string.Empty, "Rank");

            var leagueOfficeRoles = FilterHelper.LoadLeagueOfficerRoles(ConnectionString);
            UIHelper.LoadComboBox(LeagueOfficerComboBox, leagueOfficeRoles, "Code", "Name", true, string.Empty, "Rank");
            InitializePanels();
        }

        /// <summary>
        /// Mutates and returns the same filter instance given to LoadData, so the caller's object
        /// reflects the current screen.
        /// </summary>
        public ReportFilter GetFilters()
        {
            // The combined option counts as both leagues and tournaments; for example, with All
            // leagues and tournaments checked, UseSingleLeague is false and UseLeagues and
            // UseTournaments are both true.
            _reportFilter.UseSingleLeague = SingleLeagueRadioButton.Checked;
            _reportFilter.UseLeagues = AllLeagueRadioButton.Checked || AllLeagueAndTourRadioButton.Checked;
            _reportFilter.UseTournaments = AllTournamentRadioButton.Checked || AllLeagueAndTourRadioButton.Checked;

            _reportFilter.LeagueName = LeagueTextBox.Text;
            _reportFilter.LeagueDateFrom = FromDatePicker.Value;
            _reportFilter.LeagueDateTo = ThruDatePicker.Value;
            _reportFilter.NewAndChangedReports = ChangedReportsCheck.Checked;
            _reportFilter.NewAndChangedStatements = ChangedStatementsCheck.Checked;
            _reportFilter.WithMissingAverage = MissingAveragesCheckBox.Checked;
            
            // A role code only survives when its value is exactly one character: a value of "P"
            // gives the code 'P' and the shown role text, while "" or "AB" fails TryParse and
            // clears both code and role.
            char outValue;
            if (LeagueOfficerComboBox.SelectedItem != null &&
                char.TryParse(LeagueOfficerComboBox.SelectedValue.ToString(), out outValue))
            {
                _reportFilter.LeagueOfficerCode = char.Parse(LeagueOfficerComboBox.SelectedValue.ToString()); 
                _reportFilter.LeagueOfficeRole = LeagueOfficerComboBox.Text;
            }
            else
            {
                _reportFilter.LeagueOfficerCode = null;
                _reportFilter.LeagueOfficeRole = string.Empty;
            }

            _reportFilter.IncludeNonZeroBalances = checkBoxIncludeNonZeroBalances.Checked;

            // The year combo is disabled when the status is Inactive or Both (see
            // ToggleLeagueYear) or when the filter hides the year, and in those cases no year is
            // sent.
            if (LeagueYearComboBox.Enabled)
            {
                _reportFilter.BowlingYear = LeagueYearComboBox.SelectedValue as short?;
            }
            else
            {
                _reportFilter.BowlingYear = null;
            }

            // Each pair of radio buttons maps to a nullable flag: with Winter checked OnlyWinter
            // is true and OnlySummer false; with Both checked neither is set, so both are null.
            _reportFilter.OnlyWinter = GetNullableBool(WinterSeasonRadioButton.Checked, SummerSeasonRadioButton.Checked);
            _reportFilter.OnlySummer = GetNullableBool(SummerSeasonRadioButton.Checked, WinterSeasonRadioButton.Checked);
            _reportFilter.OnlySenior = GetNullableBool(SeniorRadioButton.Checked, NonSeniorRadioButton.Checked);
            _reportFilter.OnlyTravel = GetNullableBool(TravelRadioButton.Checked, NonTravelRadioButton.Checked);
            // An empty selected value means no mix was picked, so the code and the display text
            // are both cleared rather than keeping earlier values.
            if (!string.IsNullOrEmpty(LeagueTypeComboBox.SelectedValue.ToString()))
            {
                _reportFilter.LeagueMix = (LeagueTypeComboBox.SelectedValue as string);
                _reportFilter.LeagueMixText = LeagueTypeComboBox.Text;
            }
            else
            {
                _reportFilter.LeagueMix = string.Empty;
                _reportFilter.LeagueMixText = string.Empty;
            }

            if (!string.IsNullOrEmpty(GameFormatCombo.SelectedValue.ToString()))
            {
                _reportFilter.GameFormatCode = GameFormatCombo.SelectedValue.ToString();
                _reportFilter.GameFormat = GameFormatCombo.Text;
            }
            else
            {
                _reportFilter.GameFormatCode = string.Empty;
                _reportFilter.GameFormat = string.Empty;
            }

            // With Both checked, ActiveOnly and InactiveOnly are both false, which is how "no
            // status restriction" is expressed.
            _reportFilter.ActiveOnly = ActiveRadioButton.Checked;
            _reportFilter.InactiveOnly = InactiveRadioButton.Checked;
            _reportFilter.IsInOneCenter = OneCenterCheckBox.Checked;
            _reportFilter.IncludeCertificatesNotPrinted = CertificatesNotPrintedCheckBox.Checked;
            _reportFilter.IncludeLablesNotPrinted = LabelsNotPrintedCheckBox.Checked;
            return _reportFilter;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs in this order so the main choice is set before panels are enabled from it, and the
        /// detail controls are filled last.
        /// </summary>
        private void InitializePanels()
        {
            SetDefaultOption();
            EnablePanels();
            InitializeControls();
        }

        /// <summary>
        /// The branches are checked in priority order, and the first one that matches wins. In the
        /// last branch, a false UseSingleLeague leaves the designer default, All leagues, checked,
        /// since assigning false does not move the group's selection.
        /// </summary>
        private void SetDefaultOption()
        {
            if ((_reportFilter.UseTournaments && _reportFilter.UseLeagues))
            {
                AllLeagueAndTourRadioButton.Checked = _reportFilter.UseTournaments && _reportFilter.UseLeagues;
            }
            else if (_reportFilter.UseLeagues)
            {
                AllLeagueRadioButton.Checked = _reportFilter.UseLeagues;
            }
            else if (_reportFilter.UseTournaments)
            {
                AllTournamentRadioButton.Checked = _reportFilter.UseTournaments;
            }
            else if (_reportFilter.UseAllLeaguesAndTournaments)
            {
                AllLeagueAndTourRadioButton.Checked = _reportFilter.UseAllLeaguesAndTournaments;
            }
            else
            {
                SingleLeagueRadioButton.Checked = _reportFilter.UseSingleLeague;
            }

            // Visibility is set after the selection, so a hidden option can still be the checked
            // one if the filter asked for it.
            AllTournamentRadioButton.Visible = _reportFilter.ShowOnlyTournamentFilter;
            AllLeagueAndTourRadioButton.Visible = _reportFilter.ShowAllTournamentAndLeaguesFilter;
        }

        /// <summary>
        /// Only the plain "All leagues" choice enables the criteria panel; with the tournament-only
        /// or combined choice, both panels end up disabled.
        /// </summary>
        private void EnablePanels()
        {
            SingleLeaguePanel.Enabled = SingleLeagueRadioButton.Checked;
            AllLeaguePanel.Enabled = AllLeagueRadioButton.Checked;
        }

        /// <summary>
        /// Show flags drive Visible, Enable flags (or the Show flag again) drive Enabled, and the
        /// value fields seed Checked, Value and SelectedValue.
        /// </summary>
        private void InitializeControls()
        {
            CertificatesNotPrintedPanel.Visible = _reportFilter.ShowCertificatesNotPrinted;
            CertificatesNotPrintedCheckBox.Visible = _reportFilter.ShowCertificatesNotPrinted;
            CertificatesNotPrintedCheckBox.Enabled = _reportFilter.EnableCertificatesNotPrinted;
            CertificatesNotPrintedCheckBox.Checked = _reportFilter.IncludeCertificatesNotPrinted;

            LablesNotPrintedPanel.Visible = _reportFilter.ShowLablesNotPrinted;
            LabelsNotPrintedCheckBox.Visible = _reportFilter.ShowLablesNotPrinted;
            LabelsNotPrintedCheckBox.Enabled = _reportFilter.EnableLablesNotPrinted;
            LabelsNotPrintedCheckBox.Checked = _reportFilter.IncludeLablesNotPrinted;

            LeagueOfficerPanel.Visible = _reportFilter.ShowLeagueOfficer;
            LeagueOfficerComboBox.Visible = _reportFilter.ShowLeagueOfficer;
            LeagueOfficerLabel.Visible = _reportFilter.ShowLeagueOfficer;

            IncludeNonZeroBalancesPanel.Visible = _reportFilter.ShowIncludeNonZeroBalances;
            checkBoxIncludeNonZeroBalances.Visible = _reportFilter.ShowIncludeNonZeroBalances;
            checkBoxIncludeNonZeroBalances.Checked = _reportFilter.IncludeNonZeroBalances;
            checkBoxIncludeNonZeroBalances.Enabled = _reportFilter.ShowIncludeNonZeroBalances;

            MissingAveragesPanel.Visible = _reportFilter.ShowMissingAverage;
            MissingAveragesCheckBox.Visible = _reportFilter.ShowMissingAverage;
            MissingAveragesCheckBox.Checked = _reportFilter.MissingAverage;
            MissingAveragesCheckBox.Enabled = _reportFilter.ShowMissingAverage;
            
            ChangedRosterPanel.Visible = _reportFilter.ShowChangedReports;
            ChangedReportsCheck.Checked = _reportFilter.NewAndChangedReports;
            ChangedReportsCheck.Enabled = _reportFilter.ShowChangedReports;

            ChangedStatementsPanel.Visible = _reportFilter.ShowChangedStatements;
            ChangedStatementsCheck.Checked = _reportFilter.NewAndChangedStatements;
            ChangedStatementsCheck.Enabled = _reportFilter.ShowChangedStatements;

            ThruDatePicker.Visible = _reportFilter.ShowLeagueDateTo;
            ThruDateLabel.Visible = _reportFilter.ShowLeagueDateTo;
            ThruDateLabel.Enabled = _reportFilter.ShowLeagueDateTo;
            // The date pickers only receive the filter's dates when shown; a hidden picker keeps
            // its own value, and GetFilters still copies that value back.
            if (_reportFilter.ShowLeagueDateTo)
            {
                ThruDatePicker.Value = _reportFilter.LeagueDateTo;
            }

            FromDatePicker.Visible = _reportFilter.ShowLeagueDateFrom;
            FromDateLabel.Visible = _reportFilter.ShowLeagueDateFrom;
            FromDatePicker.Enabled = _reportFilter.ShowLeagueDateFrom;
            if (_reportFilter.ShowLeagueDateFrom)
            {
                FromDatePicker.Value = _reportFilter.LeagueDateFrom;
            }

            GameFormatCombo.Enabled = _reportFilter.EnableGameFormat;
            GameFormatCombo.Visible = _reportFilter.ShowGameFormat;
            GameFormatLabel.Visible = _reportFilter.ShowGameFormat;

            // A null mix is turned into an empty string so the empty entry added by LoadComboBox
            // is selected instead.
            LeagueTypeComboBox.SelectedValue = _reportFilter.LeagueMix ?? string.Empty;

            SetNullableBool(_reportFilter.OnlyTravel, TravelRadioButton, NonTravelRadioButton, BothTravelRadioButton);
            SetNullableBool(_reportFilter.OnlySenior, SeniorRadioButton, NonSeniorRadioButton, BothSeniorRadioButton);

            // The season radios are still set from OnlyWinter when the panel is disabled, so the
            // filter's season stays visible and is read back unchanged.
            pnlSeason.Enabled = !_reportFilter.DisableSeasonPanel;
            SetNullableBool(_reportFilter.OnlyWinter, WinterSeasonRadioButton, SummerSeasonRadioButton, BothSeasonRadioButton);

            StatusPanel.Enabled = _reportFilter.ShowLeagueStatus;

            // Checking Inactive or Active here raises ActiveRadioButtonCheckedChanged, which
            // resets the year combo; the year block below runs afterwards, so its Enabled state
            // and selection win.
            InactiveRadioButton.Enabled = _reportFilter.ShowLeagueInactiveStatus;
            InactiveRadioButton.Checked = _reportFilter.InactiveOnly;

            ActiveRadioButton.Enabled = _reportFilter.ShowLeagueActiveStatus;
            ActiveRadioButton.Checked = _reportFilter.ActiveOnly;

            BothStatusRadioButton.Enabled = _reportFilter.ShowLeagueBothStatus;
            // Both is checked only when neither single-status flag is set.
            BothStatusRadioButton.Checked = !_reportFilter.ActiveOnly && !_reportFilter.InactiveOnly;

            LeagueYearComboBox.Enabled = _reportFilter.ShowBowlingYear;

            // A stored year is selected by value; with none, the year chosen here is also written
            // back so the filter and screen agree.
            if (_reportFilter.ShowBowlingYear)
            {
                if (_reportFilter.BowlingYear.HasValue)
                {
                    LeagueYearComboBox.SelectedValue = _reportFilter.BowlingYear;
                }
                else
                {
                    if (LeagueYearComboBox.Items.Count > 1)
                    {
                        // With no stored year, the second entry (the newest year after All) is
                        // chosen and written back into the filter.
                        LeagueYearComboBox.SelectedIndex = 1;

                        _reportFilter.BowlingYear = int.Parse(LeagueYearComboBox.SelectedValue.ToString());
                    }
                }
            }

            OneCenterCheckBox.Checked = _reportFilter.IsInOneCenter;
            // The center name is shown only when a nonzero id and a non-empty name were both
            // stored; otherwise the text box keeps its current text.
            if (OneCenterCheckBox.Checked)
            {
                if (_reportFilter.CenterId != null &&
                    _reportFilter.CenterId != 0 &&
                    !string.IsNullOrEmpty(_reportFilter.CenterName))
                {
                    CenterTextBox.Text = _reportFilter.CenterName;
                }
            }

            if (SingleLeagueRadioButton.Checked)
            {
                if (_reportFilter.LeagueId != null &&
                    _reportFilter.LeagueId != 0 &&
                    !string.IsNullOrEmpty(_reportFilter.LeagueName))
                {
                    LeagueTextBox.Text = _reportFilter.LeagueName;
                }
            }
        }

        /// <summary>
        /// Maps a pair of radio states to a tri-state value: true when the first is checked, false
        /// when only the second is, and null when neither is.
        /// </summary>
        private bool? GetNullableBool(bool trueCheck, bool falseCheck)
        {
            if (trueCheck)
            {
                return true;
            }
            if (falseCheck)
            {
                return false;
            }
            return null;
        }

        /// <summary>
        /// The inverse of GetNullableBool: null selects the "Both" button, so a round trip through
        /// the two methods keeps the same choice.
        /// </summary>
        private void SetNullableBool(bool? value, RadioButton trueCheckMark, RadioButton falseCheckMark, RadioButton nullCheckMark)
        {
            if (value.HasValue)
            {
                if (value.Value)
                {
                    trueCheckMark.Checked = true;
                }
                else
                {
                    falseCheckMark.Checked = true;
                }
            }
            else
            {
                nullCheckMark.Checked = true;
            }
        }
        #endregion

        #region Event Handlers

        private void FindCenterButtonClick(object sender, EventArgs e)
        {
            // The dialog is looked up only, and its ItemSelected handler updates the filter before
            // ShowDialog returns; disposing the form ends the subscription with it.
            using (var form = _centerSearch())
            {
                form.IncludeTraveling = true;
                form.IncludeYouth = true;
                form.LookupOnly = true;
                form.ItemSelected += CenterSelected;
                form.ShowDialog(); 
            }
        }

        /// <summary>
        /// Writes straight into the stored filter, so the choice takes effect even if GetFilters is
        /// never called again.
        /// </summary>
        void CenterSelected(object sender, IdNameEventArgs e)
        {
            _reportFilter.CenterId = e.Id;
            _reportFilter.CenterName = e.Name;
            CenterTextBox.Text = _reportFilter.CenterName;
        }
        
        private void FindLeagueButtonClick(object sender, EventArgs e)
        {
            using (var form = _leagueSearch())
            {
                form.LeagueSelectButton += LeagueSelected;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The session id and name from the selection event become the league id and name used for
        /// the single-league choice.
        /// </summary>
        void LeagueSelected(object sender, CenterIdSessionIdEventArg e)
        {
            _reportFilter.LeagueName = e.SessionName;
            _reportFilter.LeagueId = e.SessionId;
            LeagueTextBox.Text = e.SessionName;
        }

        /// <summary>
        /// Clears both the stored id and the name, so InitializeControls will not restore the
        /// league text on a later load.
        /// </summary>
        private void TrashLeagueButtonClick(object sender, EventArgs e)
        {
            _reportFilter.LeagueId = null;
            _reportFilter.LeagueName = string.Empty;
            LeagueTextBox.Text = string.Empty;
        }

        private void TrashCenterButtonClick(object sender, EventArgs e)
        {
            _reportFilter.CenterId = null;
            _reportFilter.CenterName = string.Empty;
            CenterTextBox.Text = string.Empty;            
        }

        /// <summary>
        /// Each radio change re-runs EnablePanels; the event fires both for the button being
        /// unchecked and for the one being checked, so the panels follow the current choice.
        /// </summary>
        private void SingleLeagueRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            EnablePanels();
        }

        private void AllLeagueRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            EnablePanels();
        }

        private void AllLeagueAndTourRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            EnablePanels();
        }

        private void AllTournamentRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            EnablePanels();
        }

        private void ActiveRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            ToggleLeagueYear();
        }

        /// <summary>
        /// An index of 0 picks the first year entry when Active is chosen, while -1 clears the
        /// selection for Inactive or Both, and the combo is enabled only for Active.
        /// </summary>
        private void ToggleLeagueYear()
        {
            var selectedYear = 0;
            if (InactiveRadioButton.Checked || BothStatusRadioButton.Checked)
            {
                selectedYear = -1;
            }
            LeagueYearComboBox.Enabled = ActiveRadioButton.Checked;
            LeagueYearComboBox.SelectedIndex = selectedYear;
        }
        #endregion
    }
}
