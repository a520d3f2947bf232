/*
 * Shows a tournament's checks in a grid, with a totals panel and buttons that create, delete,
 * reconcile and export checks, all bound to a TournamentPrintChecksViewModel through
 * bindingSource1. The constructor gets the presenter from ServiceLocator, and every user action is
 * passed to it. The Load handler must run first, because it creates BindingView, and
 * UpdateFormButtons reads the bound view model through it. Reload and Delete both end in
 * UpdateFormButtons, which turns the create and delete buttons on or off from the model and tells
 * the parent manager view whether the grid has rows.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;

#endregion

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    public partial class TournamentPrintChecksControl : BaseControl, ITournamentPrintChecksView
    {
        #region Fields 

        /// <summary>
        /// Created once in the constructor with this control as its view, and used by every action
        /// below.
        /// </summary>
        private readonly TournamentPrintChecksPresenter _presenter;

        /// <summary>
        /// Cleared to null before each starting-number dialog and filled only by
        /// popup_OnCheckNoTextChanged.
        /// </summary>
        private long? _startingCheckNo;

        #endregion Fields 

        #region Properties 

        public IValidatingView<TournamentPrintChecksViewModel> ValidatingView { get; set; }
        public IBindingView<TournamentPrintChecksViewModel> BindingView { get; set; }

        public long? TournamentId { get; set; }

        public bool IsEditable { get; set; }

        private long? StartingCheckNo
        {
            get => _startingCheckNo;
            set
            {
                _startingCheckNo = value;
            }
        }

        /// <summary>
        /// Null when the parent view is not an ITournamentManagerView; UpdateFormButtons then
        /// returns before touching the change option.
        /// </summary>
        public ITournamentManagerView TournamentManagerView => ParentView as ITournamentManagerView;

        #endregion Properties 

        #region Constructors 

        public TournamentPrintChecksControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentPrintChecksPresenter>(this);
        }

        #endregion Constructors 

        #region Methods 

        // Public Methods 

        public void Reload(long? sessionId)
        {
            // The presenter reloads first so that UpdateFormButtons reads the refreshed view
            // model.
            _presenter.Reload(sessionId);
            UpdateFormButtons();
        }

        public void EditCheck()
        {
            // Null when no row is selected, and then no view is opened.
            TrnCheck selectedCheck = GetSelectedTrnCheck();
            if (selectedCheck == null)
                return;

            var viewTournamentCheck = new TournamentViewCheck { SelectedCheckId = selectedCheck.Id };
            _presenter.View_Check(viewTournamentCheck, MainView.CurrentTournamentId);
        }

        private void TournamentPrintChecksControl_Load(object sender, EventArgs e)
        {
            // If ServiceLocator has not scanned, the binding and validation views are never
            // created and the presenter is not loaded.
            if (!ServiceLocator.HasScanned)
                return;

            BindingView = this.CreateBindingControl<TournamentPrintChecksViewModel>(bindingSource1);
            // Built from this control's direct child controls, with BindingView as its source.
            ValidatingView = this.CreateValidationControl(BindingView, Controls.Cast<Control>());


            // Runs after both views exist so the presenter can bind into them.
            _presenter.Load();
        }
        // Private Methods 

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var grid = (DataGridView)sender;

            // Only the visible "Status" column is translated, and header cells (row -1) are
            // skipped; a value that matches no status code is shown unchanged.
            if (grid.Columns[e.ColumnIndex].Name == "Status" && e.RowIndex >= 0)
            {
                if ((string)e.Value == TournamentCheckStatus.NotPrinted.Code) e.Value = TournamentCheckStatus.NotPrinted.Name;
                if ((string)e.Value == TournamentCheckStatus.Printed.Code) e.Value = TournamentCheckStatus.Printed.Name;
                if ((string)e.Value == TournamentCheckStatus.Reconciled.Code) e.Value = TournamentCheckStatus.Reconciled.Name;
                if ((string)e.Value == TournamentCheckStatus.Voided.Code) e.Value = TournamentCheckStatus.Voided.Name;
            }
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (grid.Columns["Amount"] != null)
            {
                // The "c" format shows the amount as currency, for example 125.5 as 125.50 with
                // the culture's currency sign.
                grid.Columns["Amount"].DefaultCellStyle.Format= "c";
                grid.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (grid.Columns["Payee"] != null)
            {
                grid.Columns["Payee"].Width = 165;
            }

            if (grid.Columns["Entry"] != null)
            {
                grid.Columns["Entry"].Width = 55;
            }

            if (grid.Columns["CheckNo"] != null)
            {
                grid.Columns["CheckNo"].Width = 80;
            }

            if (grid.Columns["Date"] != null)
            {
                grid.Columns["Date"].Width = 64;
            }
        }

        private void buttonCreateChecks_Click(object sender, EventArgs e)
        {
            // Checks are created only when the selected session's type is the tournament code; any
            // other type does nothing.
            if(MainView.SelectedTournament.OBType== OBSessionTypes.Tournament.Code)
            {
                // ask for starting checknumber, display the popup form
                StartingCheckNo = null;
                using (var popup = new TournamentStartingCheckNumber())
                {
                    // The handler is attached before ShowDialog so that typing in the popup
                    // updates StartingCheckNo while it is open.
                    popup.OnCheckNoTextChanged += popup_OnCheckNoTextChanged;
                    DialogResult dr = popup.ShowDialog(this);
                    // Any result other than OK returns without creating checks.
                    if (dr != DialogResult.OK)
                        return;
                }

            
                // StartingCheckNo is only set by the popup's text event and is cleared before each
                // dialog, so a value typed in an earlier dialog does not carry over. Zero or below creates nothing.
                if (StartingCheckNo != null && StartingCheckNo > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    // Checks are created for SelectedTournament.Id, but the reload uses
                    // CurrentTournamentId.
                    _presenter.CreateChecks(MainView.SelectedTournament.Id, (long)StartingCheckNo);
                    Reload(MainView.CurrentTournamentId);
                    Cursor = Cursors.Default;
                }
            }

        }

        void popup_OnCheckNoTextChanged(Object sender, EventArgs e)
        {
            long checkNo = 0;
            // The sender's text is parsed: "1500" sets 1500. If the user then types "1500x", the
            // parse fails and 1500 is kept.
            if (Int64.TryParse(sender.ToString(), out checkNo))
                StartingCheckNo = checkNo;
        }

        private void fenrovanGrid1_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditCheck();
        }

        private void buttonUpdateChecks_Click(object sender, EventArgs e)
        {
            TrnCheck selCheck = GetSelectedTrnCheck();
            if (selCheck == null)
                return;
         
            // Sends the selected check's session and the raw From and To text; the presenter
            // parses the numbers.
            _presenter.Update_Checks(selCheck.OBSessionId, textBox1.Text, textBox2.Text);
        }

        private void buttonDeleteChecks_Click(object sender, EventArgs e)
        {
            TrnCheck c = GetSelectedTrnCheck();
            if (c == null)
                return;

            // Deletes by the selected check's session, not by the single check; the buttons are
            // then refreshed from the model.
            _presenter.Delete_Checks(c.OBSessionId);
            UpdateFormButtons();
        }

        private void buttonQifExport_Click(object sender, EventArgs e)
        {
            // QIF export for the current tournament, with the main view's subtitle passed as its
            // title text.
            _presenter.CreateExport("QIF", MainView.CurrentTournamentId, MainView.SubTitle);
        }

        private void UpdateFormButtons()
        {
            // Create is enabled while any individual prize has no TrnCheckId, for example one
            // unpaid prize among five. Delete is enabled while any check is NotPrinted or Printed;
            // reconciled and voided checks do not count.
            TournamentPrintChecksViewModel viewModel = BindingView.GetBoundViewModel();

            /* Create Checks */
            buttonCreateChecks.Enabled = (viewModel.TrnIndividualPrizes.Count(p => p.TrnCheckId == null) > 0);
            /* Delete Checks */
            buttonDeleteChecks.Enabled = (viewModel.TrnChecks
                .ToList().FindAll(c => c.CheckStatus == TournamentCheckStatus.NotPrinted.Code
                || c.CheckStatus == TournamentCheckStatus.Printed.Code)).Count > 0;


            /* call the enabling method */
            if (TournamentManagerView == null)
                return;

            // The parent's change option follows the grid: on with at least one row, off when the
            // grid is empty.
            if (fenrovanGrid1.Rows.Count > 0)
            {
                TournamentManagerView.EnableChangeOption(true);
            }
            else
            {
                TournamentManagerView.EnableChangeOption(false);
            }
        }

        private TrnCheck GetSelectedTrnCheck()
        {
            // A null row item gives null, and every caller checks for that.
            var selected = (TrnCheck)fenrovanGrid1.SelectedRowItem;
            return selected;
        }

        private void buttonIifExport_Click(object sender, EventArgs e)
        {
            // The dialog is given the presenter, so the IIF export is started from inside the
            // popup.
            var popup = new TournamentIIFExportOptions()
            {
                Presenter = _presenter,
                TournamentId = MainView.CurrentTournamentId,
                 Tournament = MainView.SubTitle
            };
            popup.ShowDialog(this);           
        }

        #endregion Methods 
    }
}
