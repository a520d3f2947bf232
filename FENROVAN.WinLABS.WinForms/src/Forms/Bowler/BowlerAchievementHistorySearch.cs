/*
 * Serves as the view for BowlerAchievementHistorySearchPresenter: a year filter and a grid of
 * achievement histories, all bound through bindingSource1. Load, activation, Add, Edit, Copy,
 * Delete and grid double-clicks each go straight to a presenter call. The year-change handler
 * alone touches the view model: it writes the chosen year there before saving it and searching.
 * PersonId and SessionId are settable view members for the presenter.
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
    /// A bowler's achievements and awards, filtered by year; each is opened in
    /// BowlerAchievementDetail.
    /// </summary>
    public partial class BowlerAchievementHistorySearch : BaseForm, IBowlerAchievementHistorySearchView
    {
        private readonly BowlerAchievementHistorySearchPresenter _presenter;

        public BowlerAchievementHistorySearch()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<BowlerAchievementHistorySearchPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<BowlerAchievementHistorySearchViewModel>(bindingSource1);
            // No button is passed, since this form has no save button to tie to validation.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region IBowlerAchievementHistorySearchView Members

        public IValidatingView<BowlerAchievementHistorySearchViewModel> ValidatingView { get; set; }

        public IBindingView<BowlerAchievementHistorySearchViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public long PersonId { get; set; }

        public long? SessionId { get; set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The year chosen last time is put back before the list is filtered by it.
        /// </summary>
        private void BowlerAchievementHistorySearch_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            _presenter.SetSelectedYear();
            _presenter.Search();
        }

        private void BowlerAchievementHistorySearch_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form gets focus again, such as when a dialog opened
            // over it closes, so Activate can run many times per Load.
            _presenter.Activate();
        }

        private void comboBoxYear_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires before the SelectedValue binding writes back, since
            // that binding's default update mode is OnValidation. The value is therefore copied by
            // hand so the save and search below see the new year. Because ValueMember is "Name",
            // the value is that item's Name; anything that is not a string becomes null.
            BindingView.GetBoundViewModel().SelectedYearFilter = comboBoxYear.SelectedValue as string;
            // Storing the year here lets SetSelectedYear put it back the next time the form loads.
            _presenter.SaveSelectedYear();
            _presenter.Search();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.Add();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            _presenter.Edit();
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            _presenter.Copy();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewAchievements_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1. Returning here keeps that
            // click from starting an Edit.
            if (e.RowIndex < 0)
            {
                return;
            }
            _presenter.Edit();
        }

        #endregion
    }
}
