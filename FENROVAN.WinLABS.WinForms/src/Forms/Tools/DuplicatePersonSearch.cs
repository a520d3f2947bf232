/*
 * A window that forwards user actions to a DuplicateReconciliationPresenter, obtained from
 * ServiceLocator with this form as its view, so the presenter and the form share one view model
 * through BindingView. Loading the form calls Load and the find button calls FindDuplicates. A
 * committed rule choice is written into the bound view model before Search runs. The reconcile
 * button and a double-click on a data row both call Reconcile. ShowProgressBar and HideProgressBar
 * lock and unlock the find button and set the cursor around long work.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    /// <summary>
    /// Tools ▸ Remove Duplicate Bowlers: finds people who may be the same person and hands the
    /// pairs to DuplicatePersonReconciliation, where they are merged or ignored.
    /// </summary>
    public partial class DuplicatePersonSearch : BaseForm, IDuplicateReconciliationView
    {
        private readonly DuplicateReconciliationPresenter _presenter;

        public DuplicatePersonSearch()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<DuplicateReconciliationPresenter>(this);
            Presenter = _presenter;
            // BindingView must exist before ValidatingView, because the validation control is
            // built from both bindingSource1 and BindingView.
            BindingView = CreateBindingControl<DuplicateReconciliationViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region IDuplicateReconciliationView Members

        public IValidatingView<DuplicateReconciliationViewModel> ValidatingView { get; set; }

        public IBindingView<DuplicateReconciliationViewModel> BindingView { get; set; }

        /// <summary>
        /// The search runs on this thread, so the bar is painted before it starts.
        /// </summary>
        public void ShowProgressBar()
        {
            progressBar.Visible = true;
            // Disabling the find button stops a second search from starting while the bar is
            // shown, and HideProgressBar turns it back on.
            buttonFindDuplicates.Enabled = false;
            Cursor = Cursors.WaitCursor;
            // Refresh forces an immediate repaint; a plain Visible change would only be drawn once
            // the message loop runs again.
            progressBar.Refresh();
        }

        public void HideProgressBar()
        {
            progressBar.Visible = false;
            buttonFindDuplicates.Enabled = true;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Event Handlers

        private void DuplicatePersonSearch_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void buttonFindDuplicates_Click(object sender, EventArgs e)
        {
            _presenter.FindDuplicates();
        }

        private void comboBoxRule_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The rule is stored before Search so that the search uses the new choice.
            // SelectionChangeCommitted fires only on user changes, not when code sets the
            // selection. The as cast leaves the rule null when the item is not a SimpleLookup.
            BindingView.GetBoundViewModel().SelectedDuplicateRule = comboBoxRule.SelectedItem as FENROVAN.WinLABS.Business.SimpleLookup;
            _presenter.Search();
        }

        private void buttonReconcile_Click(object sender, EventArgs e)
        {
            _presenter.Reconcile();
        }

        private void dataGridViewPairs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, so only a double-click on a
            // data row starts a reconcile.
            if (e.RowIndex < 0)
            {
                return;
            }
            _presenter.Reconcile();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
