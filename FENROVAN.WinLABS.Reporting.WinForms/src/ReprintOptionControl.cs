/*
 * Shows reprint options for a report and writes the user's choices into a ReprintOption object.
 * LoadData must run first: it stores the option object and uses its ReprintTabOptions flags to
 * enable the center, league and bowler rows and to show the pick-ticket date row. Each find button
 * opens a modal search view whose selection handler writes the id and name into the option, fills
 * the matching text box and ticks the checkbox. GetReportOptions copies the checkbox and date back
 * into the option, and ValidateOption calls it before running ReprintReportOptionValidator.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.OptionsValidator;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.Reporting.WinForms
{
    public partial class ReprintOptionControl : UserControl, IReportOptionControl, IReportOptionsControlValidator
    {
        /// <summary>
        /// Each factory is invoked once per find click, and the view it returns is disposed after
        /// its dialog closes.
        /// </summary>
        private readonly Func<ICenterSearchView> _centerSearch;
        private readonly Func<ILeagueSelectionView> _leagueSearch;
        private readonly Func<IPersonSearchView> _personSearch;
        /// <summary>
        /// Null until LoadData runs, and every handler and GetReportOptions dereference it.
        /// </summary>
        private ReprintOption _reprintOption;

        public ReprintOptionControl(
            Func<ICenterSearchView> centerSearch,
            Func<ILeagueSelectionView> leagueSearch,
            Func<IPersonSearchView> personSearch)
        {
            _centerSearch = centerSearch;
            _leagueSearch = leagueSearch;
            _personSearch = personSearch;
            InitializeComponent();
        }

        public void LoadData(ReprintOption reprintOption)
        {
            _reprintOption = reprintOption;
            InitializeControls();
        }

        /// <summary>
        /// The center, league and bowler values are written by the selection handlers, so only the
        /// checkbox and the date are copied here. The date is copied only when the pick-ticket row
        /// is shown; otherwise the option's existing date is left untouched.
        /// </summary>
        public void GetReportOptions()
        {
            _reprintOption.StartPrintingAt = cbStartPrintingAt.Checked;

            if (_reprintOption.ReprintTabOptions.HasFlag(ReprintTabOptions.ReprintPickTickets))
            {
                _reprintOption.ReprintPickTicketDate = dpReprintPickTicketDate.Value;
            }
        }

        /// <summary>
        /// Calls GetReportOptions first so the validator sees the current checkbox and date rather
        /// than stale values.
        /// </summary>
        public ValidationError ValidateOption(IReport report)
        {
            GetReportOptions();
            var validator = new ReprintReportOptionValidator();
            return validator.Validate(report, _reprintOption);
        }

        private void InitializeControls()
        {
            // Each flag is tested on its own, so a value of Center plus Bowler enables those two
            // rows and leaves the league row disabled, as the designer created it.
            ConfigureCenter(_reprintOption.ReprintTabOptions.HasFlag(ReprintTabOptions.Center));
            ConfigureLeague(_reprintOption.ReprintTabOptions.HasFlag(ReprintTabOptions.League));
            ConfigureBowler(_reprintOption.ReprintTabOptions.HasFlag(ReprintTabOptions.Bowler));
            ConfigureReprintPickTicket(_reprintOption.ReprintTabOptions.HasFlag(ReprintTabOptions.ReprintPickTickets));
            // CheckedChanged fires only on a change, so this sets the starting value of
            // UseReprintOptions from the checkbox.
            _reprintOption.UseReprintOptions = cbStartPrintingAt.Checked;
        }

        private void ConfigureCenter(bool hasFlag)
        {
            labelCenter.Enabled = hasFlag;
            textBoxCenter.Enabled = hasFlag;
            btnFindCenter.Enabled = hasFlag;
            btnClearCenter.Enabled = hasFlag;
        }

        private void ConfigureLeague(bool hasFlag)
        {
            labelLeague.Enabled = hasFlag;
            textBoxLeague.Enabled = hasFlag;
            btnFindLeague.Enabled = hasFlag;
            btnClearLeague.Enabled = hasFlag;
        }

        private void ConfigureBowler(bool hasFlag)
        {
            labelBowler.Enabled = hasFlag;
            textBoxBowler.Enabled = hasFlag;
            btnFindBowler.Enabled = hasFlag;
            btnClearBowler.Enabled = hasFlag;
        }

        /// <summary>
        /// This row is hidden or shown rather than disabled, unlike the other three.
        /// </summary>
        private void ConfigureReprintPickTicket(bool hasFlag)
        {
            labelReprintPickTickets.Visible = hasFlag;
            dpReprintPickTicketDate.Visible = hasFlag;
        }

        private void FindCenterClick(object sender, EventArgs e)
        {
            using (var view = _centerSearch())
            {
                view.IncludeTraveling = true;
                view.IncludeYouth = true;
                view.LookupOnly = true;
                // Subscribed before ShowDialog because the modal dialog blocks until closed, and
                // the handler runs while it is open.
                view.ItemSelected += CenterSelected;
                view.ShowDialog();
            }
        }

        private void CenterSelected(object sender, IdNameEventArgs e)
        {
            _reprintOption.CenterId = e.Id;
            _reprintOption.CenterName = e.Name;
            textBoxCenter.Text = _reprintOption.CenterName;
            // Ticking the box raises CheckedChanged, which sets UseReprintOptions to true.
            cbStartPrintingAt.Checked = true;
        }

        /// <summary>
        /// Clearing leaves the checkbox ticked.
        /// </summary>
        private void ClearCenterClick(object sender, EventArgs e)
        {
            _reprintOption.CenterId = null;
            _reprintOption.CenterName = string.Empty;
            textBoxCenter.Text = string.Empty;
        }

        private void FindLeagueClick(object sender, EventArgs e)
        {
            using (var view = _leagueSearch())
            {
                view.LeagueSelectButton += LeagueSelected;
                view.ShowDialog();
            }
        }

        /// <summary>
        /// A league selection also overwrites the center id, name and text box with the league's
        /// center.
        /// </summary>
        private void LeagueSelected(object sender, CenterIdSessionIdEventArg e)
        {
            _reprintOption.CenterId = e.CenterId;
            _reprintOption.CenterName = e.CenterName;
            _reprintOption.LeagueId = e.SessionId;
            _reprintOption.LeagueName = e.SessionName;
            textBoxCenter.Text = _reprintOption.CenterName;
            textBoxLeague.Text = _reprintOption.LeagueName;
            cbStartPrintingAt.Checked = true;
        }

        /// <summary>
        /// Only the league is reset; the center set by the league selection stays.
        /// </summary>
        private void ClearLeagueClick(object sender, EventArgs e)
        {
            _reprintOption.LeagueId = null;
            _reprintOption.LeagueName = string.Empty;
            textBoxLeague.Text = string.Empty;
        }

        private void FindBowlerClick(object sender, EventArgs e)
        {
            using (var view = _personSearch())
            {
                view.IsToolStripVisible = false;
                view.IsEditPersonVisible = false;
                view.IsClosedOnSelection = true;
                view.IsSelectVisible = true;
                // This is an assignment, not a subscription, so it replaces whatever value that
                // property held.
                view.ItemSelected = PersonSelected;
                view.ShowDialog();
            }
        }

        private void PersonSelected(object sender, IdNameEventArgs e)
        {
            _reprintOption.BowlerId = e.Id;
            _reprintOption.BowlerName = e.Name;
            textBoxBowler.Text = _reprintOption.BowlerName;
            cbStartPrintingAt.Checked = true;
        }

        private void ClearBowlerClick(object sender, EventArgs e)
        {
            _reprintOption.BowlerId = null;
            _reprintOption.BowlerName = string.Empty;
            textBoxBowler.Text = string.Empty;
        }

        private void CbStartPrintingAtCheckedChanged(object sender, EventArgs e)
        {
            _reprintOption.UseReprintOptions = cbStartPrintingAt.Checked;
        }
    }
}
