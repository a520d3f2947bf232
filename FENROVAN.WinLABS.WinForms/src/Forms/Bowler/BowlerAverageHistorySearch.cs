/*
 * Shows a bowler's average history in a read-only grid where the user can add, edit, delete or
 * pick an entry. The grid and labels are bound through bindingSource1 to the view model. The
 * presenter carries out each action against that model, and the form then rebinds it, refreshes
 * the Edit and Delete buttons and raises AfterUpdate. ItemSelected must be set before the form
 * loads, because Load decides there whether Select is shown, and it also decides what a
 * double-click does.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    /// <summary>
    /// A bowler's average history. Averages are added, edited and removed here; a caller that
    /// handles ItemSelected can also pick one, and AfterUpdate tells the caller that the averages
    /// may have changed.
    /// </summary>
    public partial class BowlerAverageHistorySearch : BaseForm, IBowlerAverageHistorySearchView
    {
        private readonly BowlerAverageHistorySearchPresenter _presenter;

        public BowlerAverageHistorySearch()
        {
            InitializeComponent();
            // The presenter is created only after InitializeComponent, so the controls and binding
            // sources already exist when it receives this view.
            _presenter = ServiceLocator.GetPresenter<BowlerAverageHistorySearchPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<BowlerAverageHistorySearchViewModel>(bindingSource1);
            // ValidatingView is built over BindingView, so BindingView has to be created first.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region IBowlerAverageHistorySearchView Members

        public IValidatingView<BowlerAverageHistorySearchViewModel> ValidatingView { get; set; }

        public IBindingView<BowlerAverageHistorySearchViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public EventHandler<UpdateAverageArgs> AfterUpdate { get; set; }

        public long PersonId { get; set; }

        public long? LeagueId { get; set; }

        public string Title_PreText { get; set; }

        #endregion

        #region Event Handlers

        private void BowlerAverageHistorySearch_Load(object sender, EventArgs e)
        {
            // Select is offered only to a caller that takes the chosen average.
            buttonSelect.Visible = ItemSelected != null;
            // UpdateButtons runs after Load so that Edit and Delete match the selection the
            // presenter bound.
            _presenter.Load();
            UpdateButtons();
        }

        private void BowlerAverageHistorySearch_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, including returning from a dialog the presenter opened,
            // not only on first show.
            _presenter.Activate();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.Add();
            // AfterChange runs even if the presenter's Add made no change, so the grid is rebound
            // and AfterUpdate fires each time.
            AfterChange();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // With no selected row, Delete does nothing and AfterUpdate is not raised.
            if (BindingView.GetBoundViewModel().SelectedAverage == null)
            {
                return;
            }
            _presenter.Delete();
            AfterChange();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            SelectAverage();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewAverages_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, so that case is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (ItemSelected != null)
            {
                SelectAverage();
            }
            else
            {
                Edit();
            }
        }

        private void dataGridViewAverages_SelectionChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        #endregion

        private void Edit()
        {
            if (BindingView.GetBoundViewModel().SelectedAverage == null)
            {
                return;
            }
            _presenter.Edit();
            AfterChange();
        }

        private void SelectAverage()
        {
            var viewModel = BindingView.GetBoundViewModel();
            var handler = ItemSelected;
            if (viewModel.SelectedAverage == null || handler == null)
            {
                return;
            }
            // The handler gets the selected average and its league name, and the form closes only
            // after the handler returns.
            handler(this, new IdNameEventArgs(viewModel.SelectedAverage, viewModel.SelectedAverage.LeagueName));
            Close();
        }

        /// <summary>
        /// The presenter refills the bound list; it is bound again so the grid shows it, and the
        /// caller learns that the averages may have changed.
        /// </summary>
        private void AfterChange()
        {
            BindingView.Bind(BindingView.GetBoundViewModel());
            UpdateButtons();
            var handler = AfterUpdate;
            if (handler != null)
            {
                // A null LeagueId is reported as 0.
                handler(this, new UpdateAverageArgs(LeagueId.GetValueOrDefault()));
            }
        }

        private void UpdateButtons()
        {
            // SelectionChanged can fire while InitializeComponent is still running, before
            // BindingView exists or is bound, so the buttons are left as they are until then.
            if (BindingView == null || !BindingView.IsBinded)
            {
                return;
            }
            var selected = BindingView.GetBoundViewModel().SelectedAverage;
            buttonEdit.Enabled = selected != null;
            // A selected average that is not deletable keeps Delete disabled while Edit stays
            // enabled.
            buttonDelete.Enabled = selected != null && selected.IsDeletable;
        }
    }
}
