/*
 * Lets the user search tournaments by name, start-of-bowling year and a show-hidden flag, and
 * lists the results in a grid. The controls are bound to a TournamentSearchViewModel through
 * bindingSource1. A presenter, obtained with this control as its view, runs loading, searching,
 * selecting and opening. The binding and validating views are created lazily by EnsureViews before
 * Load, Reload and Search reach the presenter. A grid row selection writes that tournament into
 * the bound view model and then asks the presenter to select it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// Tournament search by name and year of the start of bowling; the selected tournament is
    /// handed on through ItemSelected.
    /// </summary>
    public partial class TournamentSearchControl : BaseControl, ITournamentSearchView
    {
        private readonly TournamentSearchPresenter _presenter;

        public TournamentSearchControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the binding sources already exist when the
            // presenter receives this view.
            _presenter = ServiceLocator.GetPresenter<TournamentSearchPresenter>(this);
        }

        public IBindingView<TournamentSearchViewModel> BindingView { get; set; }

        public IValidatingView<TournamentSearchViewModel> ValidatingView { get; set; }

        public Tournament SelectedTournament { get; set; }

        public long SelectedTournamentId { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public EventHandler<IdNameEventArgs> ItemPopulated { get; set; }

        public bool IsEditable { get; set; }

        private void TournamentSearchControl_Load(object sender, EventArgs e)
        {
            // If the service locator has not scanned, the load is skipped and the presenter's Load
            // is never called.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            EnsureViews();
            _presenter.Load();
        }

        public void Reload(long? sessionId)
        {
            EnsureViews();
            _presenter.Reload(sessionId);
        }

        /// <summary>
        /// Runs the search with the criteria on screen.
        /// </summary>
        public void Search()
        {
            EnsureViews();
            _presenter.Search();
        }

        /// <summary>
        /// Opens the selected tournament in the tournament manager.
        /// </summary>
        public void OpenSelected()
        {
            _presenter.Open();
        }

        private void EnsureViews()
        {
            // A non-null BindingView marks both views as built, so repeated calls create them only
            // once.
            if (BindingView != null)
            {
                return;
            }

            BindingView = CreateBindingControl<TournamentSearchViewModel>(bindingSource1);
            // Built after BindingView because the validating view takes the binding view as an
            // argument.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pushes the typed text into the view model right away, so the search uses it even
                // though the text box has not lost focus.
                textBoxName.DataBindings[0].WriteValue();
                Search();
                // Marks the Enter key as handled so no other key processing runs after the search.
                e.Handled = true;
            }
        }

        private void dataGridViewTournaments_SelectionChanged(object sender, EventArgs e)
        {
            // Skipped while the binding view is missing or still loading, so filling the grid does
            // not trigger a selection.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            var tournament = dataGridViewTournaments.CurrentRow == null ? null : dataGridViewTournaments.CurrentRow.DataBoundItem as Tournament;
            var viewModel = BindingView.GetBoundViewModel();
            if (tournament == null || viewModel == null)
            {
                return;
            }

            viewModel.Tournament = tournament;
            _presenter.Select();
        }

        private void dataGridViewTournaments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header was double-clicked. Opening is also blocked
            // unless IsEditable is true.
            if (e.RowIndex < 0 || IsEditable == false)
            {
                return;
            }

            OpenSelected();
        }

        /// <summary>
        /// Explicit interface members that forward to the control's own Height and Width.
        /// </summary>
        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }
    }
}
