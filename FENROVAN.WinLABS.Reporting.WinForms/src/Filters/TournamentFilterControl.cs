/*
 * Binds a TournamentFilter to a panel of WinForms report criteria. LoadData copies the filter's
 * Show flags and saved values into the controls and fills the tournament, event, division and
 * squad combo boxes through FilterHelper. GetFilters copies the controls back into that same
 * filter object and returns it. The lists cascade: the selected tournament drives the event list,
 * and the tournament plus the chosen event drive the division and squad lists. A shared _loading
 * flag keeps these refills from re-triggering each other through the SelectedIndexChanged
 * handlers, and GetFilters depends on LoadData having stored the filter first.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    /// <summary>
    /// Tournament criteria. The tournament is always chosen; the event, division and squad lists
    /// follow it, and the other rows appear only when the filter's Show flags ask for them.
    /// </summary>
    public partial class TournamentFilterControl : UserControl, IReportFilterControl
    {
        /// <summary>
        /// True while LoadData or a selection handler is refilling lists. The SelectedIndexChanged
        /// handlers check it, so filling a combo box or setting SelectedValue from code does not
        /// start a second, nested reload.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// Set by LoadData. GetFilters writes into this same instance and returns it rather than
        /// building a new one, so the caller's object carries the user's choices; GetFilters
        /// dereferences it, so LoadData must run first.
        /// </summary>
        private TournamentFilter _reportFilter;

        public TournamentFilterControl()
        {
            InitializeComponent();
        }

        public string ConnectionString { get; set; }

        public void LoadData(TournamentFilter tournamentFilter)
        {
            // ConnectionString must be set first: the lists are loaded here.
            _reportFilter = tournamentFilter;
            // Raised before any combo box is filled, so selection events fired by the loading
            // below leave the handlers idle.
            _loading = true;

            rowTournament.Visible = _reportFilter.ShowTournament;
            rowEvent.Visible = _reportFilter.ShowEvents;
            rowDivision.Visible = _reportFilter.ShowDivisions;
            rowSquad.Visible = _reportFilter.ShowSquads;
            // The squad date pickers share the ShowSquads flag with the squad list.
            rowSquadDates.Visible = _reportFilter.ShowSquads;
            rowRange.Visible = _reportFilter.ShowAllRangeWithReprint;
            rowHighScores.Visible = _reportFilter.ShowHighScores;
            rowPossibleProblems.Visible = _reportFilter.ShowPossibleProblems;
            cbPrintReconciledChecks.Visible = _reportFilter.ShowPrintReconciledChecks;
            cbCityOrigin.Visible = _reportFilter.ShowOrigin;
            cbOneTeamPerSheet.Visible = _reportFilter.ShowOneTeamPerSheet;
            cbOnlyPaidTeams.Visible = _reportFilter.ShowOnlyPaidTeams;
            cbHandicap.Visible = _reportFilter.ShowHandicap;
            cbSponsor.Visible = _reportFilter.ShowSponsor;
            rowNumberOfPlaces.Visible = _reportFilter.ShowNumberOfPlaces;

            // The tournament list is reloaded on every call. A positive saved TournamentId is
            // passed as the value to preselect; 0 or less passes an empty string instead.
            _reportFilter.Tournaments = FilterHelper.LoadTournaments(ConnectionString);
            UIHelper.LoadComboBox(comboBoxTournaments, _reportFilter.Tournaments, "ID", "Name",
                _reportFilter.TournamentId > 0 ? _reportFilter.TournamentId.ToString() : string.Empty, false);
            // Called directly because _loading keeps the tournament handler from doing it; it
            // works from whatever tournament the combo box ended up selecting.
            LoadTournamentLists();

            dpSquadDateFrom.Value = _reportFilter.SquadDateFrom;
            dpSquadDateTo.Value = _reportFilter.SquadDateTo;

            rbIncludeAll.Text = _reportFilter.IncludeAllText;
            rbIncludeRange.Text = _reportFilter.IncludeRangeText;
            cbReprint.Text = _reportFilter.ReprintText;
            // Two null bounds count as "all" even when IncludeAll is false. Example: IncludeAll
            // false, IncludeFrom 5, IncludeTo null gives the range option; IncludeAll false with
            // both bounds null gives the all option.
            rbIncludeAll.Checked = _reportFilter.IncludeAll || (_reportFilter.IncludeFrom == null && _reportFilter.IncludeTo == null);
            rbIncludeRange.Checked = !rbIncludeAll.Checked;
            // Null bounds show as 0. NumericUpDown throws if a value falls outside its Minimum and
            // Maximum, so saved numbers must fit the designer's ranges.
            numericIncludeFrom.Value = _reportFilter.IncludeFrom ?? 0;
            numericIncludeTo.Value = _reportFilter.IncludeTo ?? 0;
            cbReprint.Checked = _reportFilter.Reprint;

            rbIndividual.Checked = _reportFilter.Individual;
            rbTeam.Checked = !_reportFilter.Individual;
            // EnableScoreGrouping only locks the two radios; which one is checked still comes from
            // Individual.
            rbIndividual.Enabled = _reportFilter.EnableScoreGrouping;
            rbTeam.Enabled = _reportFilter.EnableScoreGrouping;
            rbHandicapped.Checked = _reportFilter.Handicapped;
            rbScratch.Checked = !_reportFilter.Handicapped;
            rbGameScore.Checked = _reportFilter.GameScore;
            rbSeries.Checked = !_reportFilter.GameScore;
            numericMinimumScore.Value = _reportFilter.MinimumScore ?? 0;
            numericMaximumAverage.Value = _reportFilter.MaximumAverage ?? 0;
            cbOverAverage.Checked = _reportFilter.OverAverage;

            cbPrintReconciledChecks.Checked = _reportFilter.PrintReconciledChecks;
            cbCityOrigin.Checked = _reportFilter.CityOrigin;
            cbOneTeamPerSheet.Checked = _reportFilter.OneTeamPerSheet;
            // The box is checked if either paid-team flag is set, and GetFilters writes the single
            // box value back to both flags.
            cbOnlyPaidTeams.Checked = _reportFilter.OnlyPaidTeams || _reportFilter.IsOnlyPaidTeams;
            cbHandicap.Checked = _reportFilter.Handicap;
            cbSponsor.Checked = _reportFilter.Sponsor;
            numericNumberOfPlaces.Value = _reportFilter.NumberOfPlaces ?? 0;

            cbCheckMissingDivisionByGender.Checked = _reportFilter.CheckMissingDivisionByGender;
            cbCheckMissingDivisionByAge.Checked = _reportFilter.CheckMissingDivisionByAge;
            cbCheckMissingAverages.Checked = _reportFilter.CheckMissingAverages;
            cbCheckUnverifiedAverages.Checked = _reportFilter.CheckUnverifiedAverages;
            cbCheckUnverifiedMemberships.Checked = _reportFilter.CheckUnverifiedMemberships;
            cbCheckTeamsNotAssigned.Checked = _reportFilter.CheckTeamsNotAssigned;
            cbCheckTeamsIncorrectDivisionsByAverage.Checked = _reportFilter.CheckTeamsIncorrectDivisionsByAverage;
            cbCheckTeamsWithoutEnoughPlayers.Checked = _reportFilter.CheckTeamsWithoutEnoughPlayers;
            cbCheckDuplicatePeopleOnRoster.Checked = _reportFilter.CheckDuplicatePeopleOnRoster;
            cbCheckOutofBalanceEntries.Checked = _reportFilter.CheckOutofBalanceEntries;

            // Cleared only after every control is set, so the selection handlers stay idle for the
            // whole load.
            _loading = false;
        }

        public ReportFilter GetFilters()
        {
            long id;
            // A missing or non-numeric selection gives TournamentId 0, while the Tournament text
            // is still taken from the combo box.
            _reportFilter.TournamentId = comboBoxTournaments.SelectedValue != null && long.TryParse(comboBoxTournaments.SelectedValue.ToString(), out id) ? id : 0;
            _reportFilter.Tournament = comboBoxTournaments.Text;

            _reportFilter.EventId = SelectedId(comboBoxEvents);
            // Each name is kept only when its id is non-null, so the text of a non-positive entry
            // is never stored as a name.
            _reportFilter.Event = _reportFilter.EventId != null ? comboBoxEvents.Text : string.Empty;
            _reportFilter.DivisionId = SelectedId(comboBoxDivisions);
            _reportFilter.Division = _reportFilter.DivisionId != null ? comboBoxDivisions.Text : string.Empty;
            _reportFilter.SquadId = SelectedId(comboBoxSquads);
            _reportFilter.Squad = _reportFilter.SquadId != null ? comboBoxSquads.Text : string.Empty;
            _reportFilter.SquadDateFrom = dpSquadDateFrom.Value;
            _reportFilter.SquadDateTo = dpSquadDateTo.Value;

            _reportFilter.IncludeAll = rbIncludeAll.Checked;
            // Bounds are kept only when the range option is checked, and the decimal values are
            // cast to int. Choosing all stores two nulls, which LoadData reads back as "all".
            _reportFilter.IncludeFrom = rbIncludeRange.Checked ? (int?)numericIncludeFrom.Value : null;
            _reportFilter.IncludeTo = rbIncludeRange.Checked ? (int?)numericIncludeTo.Value : null;
            _reportFilter.Reprint = cbReprint.Checked;

            // These settings are written back only when the high-score row was shown; otherwise
            // the filter keeps the values it arrived with.
            if (_reportFilter.ShowHighScores)
            {
                _reportFilter.Individual = rbIndividual.Checked;
                _reportFilter.Handicapped = rbHandicapped.Checked;
                _reportFilter.GameScore = rbGameScore.Checked;
                _reportFilter.MinimumScore = (int)numericMinimumScore.Value;
                _reportFilter.MaximumAverage = (int)numericMaximumAverage.Value;
                _reportFilter.OverAverage = cbOverAverage.Checked;
            }

            _reportFilter.PrintReconciledChecks = cbPrintReconciledChecks.Checked;
            _reportFilter.CityOrigin = cbCityOrigin.Checked;
            _reportFilter.OneTeamPerSheet = cbOneTeamPerSheet.Checked;
            _reportFilter.OnlyPaidTeams = cbOnlyPaidTeams.Checked;
            _reportFilter.IsOnlyPaidTeams = cbOnlyPaidTeams.Checked;
            _reportFilter.Handicap = cbHandicap.Checked;
            _reportFilter.Sponsor = cbSponsor.Checked;
            // Stored as null when the row is hidden, unlike the check boxes above, which are
            // copied back whether visible or not.
            _reportFilter.NumberOfPlaces = _reportFilter.ShowNumberOfPlaces ? (int?)numericNumberOfPlaces.Value : null;

            _reportFilter.CheckMissingDivisionByGender = cbCheckMissingDivisionByGender.Checked;
            _reportFilter.CheckMissingDivisionByAge = cbCheckMissingDivisionByAge.Checked;
            _reportFilter.CheckMissingAverages = cbCheckMissingAverages.Checked;
            _reportFilter.CheckUnverifiedAverages = cbCheckUnverifiedAverages.Checked;
            _reportFilter.CheckUnverifiedMemberships = cbCheckUnverifiedMemberships.Checked;
            _reportFilter.CheckTeamsNotAssigned = cbCheckTeamsNotAssigned.Checked;
            _reportFilter.CheckTeamsIncorrectDivisionsByAverage = cbCheckTeamsIncorrectDivisionsByAverage.Checked;
            _reportFilter.CheckTeamsWithoutEnoughPlayers = cbCheckTeamsWithoutEnoughPlayers.Checked;
            _reportFilter.CheckDuplicatePeopleOnRoster = cbCheckDuplicatePeopleOnRoster.Checked;
            _reportFilter.CheckOutofBalanceEntries = cbCheckOutofBalanceEntries.Checked;

            return _reportFilter;
        }

        /// <summary>
        /// The id of the chosen row, or null for "All" or no choice.
        /// </summary>
        private static long? SelectedId(ComboBox comboBox)
        {
            long id;
            // Zero and negative ids count as no choice as well. Example: a selected value of "0"
            // or "abc" gives null, and "42" gives 42.
            if (comboBox.SelectedValue != null && long.TryParse(comboBox.SelectedValue.ToString(), out id) && id > 0)
            {
                return id;
            }

            return null;
        }

        private void LoadTournamentLists()
        {
            long tournamentId;
            // With no numerically valid tournament selected, this returns without touching the
            // event, division or squad lists, so they keep their earlier contents.
            if (comboBoxTournaments.SelectedValue == null || !long.TryParse(comboBoxTournaments.SelectedValue.ToString(), out tournamentId))
            {
                return;
            }

            if (_reportFilter.ShowEvents)
            {
                // The tournament id goes to the event loader as a string, while the division and
                // squad loaders take it as a long.
                _reportFilter.Events = FilterHelper.LoadEvents(ConnectionString, tournamentId.ToString(), _reportFilter.IsSquadReport, _reportFilter.BowledEventOnly);
                UIHelper.LoadComboBox(comboBoxEvents, _reportFilter.Events, "ID", "Name", true, string.Empty, string.Empty);
                if (_reportFilter.EventId != null)
                {
                    // Reapplies the saved event after the refill, so a reopened filter shows its
                    // earlier choice.
                    comboBoxEvents.SelectedValue = _reportFilter.EventId.ToString();
                }
            }

            // Runs even when the event row is hidden; the event id is then read from whatever the
            // event combo box currently holds.
            LoadEventLists(tournamentId);
        }

        private void LoadEventLists(long tournamentId)
        {
            // No event chosen, or "All", gives 0, which is the value passed to both loaders below.
            var eventId = SelectedId(comboBoxEvents) ?? 0L;

            if (_reportFilter.ShowDivisions)
            {
                _reportFilter.Divisions = FilterHelper.LoadDivisions(ConnectionString, tournamentId, eventId);
                // Divisions and squads are refilled for the tournament and event together, and the
                // saved ids are reselected the same way as for events.
                UIHelper.LoadComboBox(comboBoxDivisions, _reportFilter.Divisions, "ID", "Name", true, string.Empty, "Rank");
                if (_reportFilter.DivisionId != null)
                {
                    comboBoxDivisions.SelectedValue = _reportFilter.DivisionId.ToString();
                }
            }

            if (_reportFilter.ShowSquads)
            {
                _reportFilter.Squads = FilterHelper.LoadSquads(ConnectionString, tournamentId, eventId);
                UIHelper.LoadComboBox(comboBoxSquads, _reportFilter.Squads, "ID", "Name", true, string.Empty, "Rank");
                if (_reportFilter.SquadId != null)
                {
                    comboBoxSquads.SelectedValue = _reportFilter.SquadId.ToString();
                }
            }
        }

        private void comboBoxTournaments_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refilling the lists during LoadData or another handler changes selections and raises
            // this event, and the guard stops that from starting another reload.
            if (!_loading)
            {
                _loading = true;
                LoadTournamentLists();
                _loading = false;
            }
        }

        private void comboBoxEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            long tournamentId;
            // An event change reloads only the divisions and squads, using the tournament
            // currently selected; without a numeric tournament id, nothing reloads.
            if (!_loading && comboBoxTournaments.SelectedValue != null && long.TryParse(comboBoxTournaments.SelectedValue.ToString(), out tournamentId))
            {
                _loading = true;
                LoadEventLists(tournamentId);
                _loading = false;
            }
        }

        /// <summary>
        /// The bound editors are usable only while the range option is checked. This handler is not
        /// guarded by _loading, so it also runs when LoadData changes the radios.
        /// </summary>
        private void rbIncludeRange_CheckedChanged(object sender, EventArgs e)
        {
            numericIncludeFrom.Enabled = rbIncludeRange.Checked;
            numericIncludeTo.Enabled = rbIncludeRange.Checked;
        }
    }
}
