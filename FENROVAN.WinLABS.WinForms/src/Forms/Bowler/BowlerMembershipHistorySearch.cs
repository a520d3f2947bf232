/*
 * Lists one bowler's memberships and hands Add, Edit, Delete and Select to a presenter that the
 * constructor gets from the ServiceLocator, passing this form. The grid shows the view model's
 * BowlerMembershipHistories, and its SelectedRowItem is bound to SelectedMembership, so the chosen
 * row reaches the model through data binding. UpdateButtons sets Edit and Delete from that
 * selection after Load and on each selection change.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    /// <summary>
    /// A bowler's membership history; memberships are added and edited in
    /// BowlerMembershipHistoryDetail.
    /// </summary>
    public partial class BowlerMembershipHistorySearch : BaseForm, IBowlerMembershipHistorySearchView
    {
        private readonly BowlerMembershipHistorySearchPresenter _presenter;

        public BowlerMembershipHistorySearch()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<BowlerMembershipHistorySearchPresenter>(this);
            Presenter = _presenter;
            // CreateValidationControl takes the BindingView made on this line, so these two
            // assignments must stay in this order.
            BindingView = CreateBindingControl<BowlerMembershipHistorySearchViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region IBowlerMembershipHistorySearchView Members

        public IValidatingView<BowlerMembershipHistorySearchViewModel> ValidatingView { get; set; }

        public IBindingView<BowlerMembershipHistorySearchViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public long BowlerId { get; set; }

        public long? LeagueId { get; set; }

        #endregion

        #region Event Handlers

        private void BowlerMembershipHistorySearch_Load(object sender, EventArgs e)
        {
            // Select is offered only to a caller that takes the chosen membership.
            buttonSelect.Visible = ItemSelected != null;
            _presenter.Load();
            // Runs after Load so the buttons match the selection the loaded data produced.
            UpdateButtons();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.Add();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            _presenter.Edit();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            _presenter.Select();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A header double-click gives RowIndex -1 and is ignored. On a row, a caller that takes a
        /// chosen membership gets Select; otherwise the membership opens for Edit.
        /// </summary>
        private void dataGridViewMemberships_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (ItemSelected != null)
            {
                _presenter.Select();
            }
            else
            {
                _presenter.Edit();
            }
        }

        private void dataGridViewMemberships_SelectionChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        #endregion

        /// <summary>
        /// SelectionChanged can fire while InitializeComponent fills the grid, before BindingView
        /// is assigned or bound, hence the early return. Delete also needs the selection's
        /// IsDeletable.
        /// </summary>
        private void UpdateButtons()
        {
            if (BindingView == null || !BindingView.IsBinded)
            {
                return;
            }
            var selected = BindingView.GetBoundViewModel().SelectedMembership;
            buttonEdit.Enabled = selected != null;
            buttonDelete.Enabled = selected != null && selected.IsDeletable;
        }
    }
}
