/*
 * Edits a division's prize list by passing each user action to a presenter that is given this form
 * as its view. Load builds the binding view, then the validating view, then loads the presenter.
 * While BindingView is null or still loading, the change handlers do nothing, so filling the
 * controls does not start a recalculation. OK closes the form only when Save succeeds.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    /// <summary>
    /// A division's prize list: the cash to distribute and the prize of each place paid.
    /// </summary>
    public partial class TournamentDivisionPrizeList : BaseForm, ITournamentDivisionPrizeListView
    {
        /// <summary>
        /// Created in the constructor with this form as its view, so every handler below delegates
        /// to the same instance.
        /// </summary>
        private readonly TournamentDivisionPrizeListPresenter _presenter;

        public TournamentDivisionPrizeList()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentDivisionPrizeListPresenter>(this);
            IsAutoSave = true;
            ShouldNotAutoSave = true;
        }

        public IBindingView<TournamentDivisionPrizeListViewModel> BindingView { get; set; }

        public IValidatingView<TournamentDivisionPrizeListViewModel> ValidatingView { get; set; }

        public bool IsPayoutRatio
        {
            get { return radioButtonPayoutRatio.Checked; }
            set { radioButtonPayoutRatio.Checked = value; }
        }

        public bool IsPlacesPaid
        {
            get { return radioButtonPlacesPaid.Checked; }
            set { radioButtonPlacesPaid.Checked = value; }
        }

        public long TrnDivisionId { get; set; }

        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        /// <summary>
        /// When the locator has not scanned, this returns before any view is created, so
        /// BindingView stays null and the guarded handlers return early.
        /// </summary>
        private void TournamentDivisionPrizeList_Load(object sender, EventArgs e)
        {
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            BindingView = CreateBindingControl<TournamentDivisionPrizeListViewModel>(bindingSource1);
            // The validating view wraps the binding view made on the line above and the OK button,
            // so it must come after that line.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonOK);
            _presenter.Load();
        }

        private void radioButtonPayoutRatio_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            _presenter.UpdateIsPayoutRatioProperties();
        }

        /// <summary>
        /// This handler has no loading guard. It runs on a click, after the check box has toggled,
        /// so it passes the new state.
        /// </summary>
        private void checkBoxUseEstimate_Click(object sender, EventArgs e)
        {
            _presenter.UseEstimateChanged(checkBoxUseEstimate.Checked);
        }

        private void textBoxPlacesPaid_Validated(object sender, EventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            _presenter.UpdatePlacesPaid();
        }

        /// <summary>
        /// Recalculates only after validation has passed, not on every keystroke.
        /// </summary>
        private void figures_Validated(object sender, EventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            _presenter.Recalculate();
        }

        private void dataGridViewPrizes_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            _presenter.Recalculate();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits any cell still in edit mode so its value reaches the presenter before Save
            // runs.
            dataGridViewPrizes.EndEdit();
            if (_presenter.Save())
            {
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
