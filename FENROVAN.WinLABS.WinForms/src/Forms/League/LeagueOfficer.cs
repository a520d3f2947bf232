/*
 * Edits a league's officers through a presenter fetched from the service locator, with the
 * controls bound to a LeagueOfficerFormViewModel through bindingSource1. Button and grid handlers
 * hand each action to the presenter; adding goes through a person search, and viewing passes a
 * factory for a person detail form. IsOldLeague must be set before the form loads, because on load
 * an old league leaves add, delete, save and the treasurer-and-secretary check box disabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters.LeaguePresenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.PersonForms;

namespace FENROVAN.WinLABS.WinForms.Forms.League
{
    /// <summary>
    /// A league's officers: people are added in a chosen role through the person search, shown,
    /// removed, and saved together.
    /// </summary>
    public partial class LeagueOfficer : BaseForm, ILeagueOfficerView
    {
        private readonly LeagueOfficerPresenter _presenter;

        public LeagueOfficer()
        {
            // This has to run first, because bindingSource1 and buttonSave, which are used below,
            // are created inside it.
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<LeagueOfficerPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<LeagueOfficerFormViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        #region ILeagueOfficerView Members

        public IValidatingView<LeagueOfficerFormViewModel> ValidatingView { get; set; }

        public IBindingView<LeagueOfficerFormViewModel> BindingView { get; set; }

        public long SessionId { get; set; }

        public EventHandler AfterSave { get; set; }

        public CancelEventHandler BeforeSave { get; set; }

        public LeagueMixTypes LeagueType { get; set; }

        public bool IsManaged { get; set; }

        public bool IsYouth { get; set; }

        public bool IsOldLeague { get; set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Officers of a league too old to edit are only shown.
        /// </summary>
        private void LeagueOfficer_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            // The controls are disabled after the presenter has loaded the view model.
            if (IsOldLeague)
            {
                buttonAdd.Enabled = false;
                buttonDelete.Enabled = false;
                buttonSave.Enabled = false;
                checkBoxTreasurerAndSecretary.Enabled = false;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The search form is disposed as soon as Add returns, so the presenter has to finish
            // with it inside that call.
            using (var personSearch = new PersonSearch { IsToolStripVisible = false, IsEditPersonVisible = false })
            {
                _presenter.Add(personSearch);
            }
        }

        private void checkBoxTreasurerAndSecretary_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // The Checked binding uses the default update mode, so it would write to the view
            // model only on validation; copying the value here means the presenter sees the new
            // state straight away.
            viewModel.IsTreasurerAndSecretary = checkBoxTreasurerAndSecretary.Checked;
            _presenter.CombineTreasurerAndSecretaryRoles(checkBoxTreasurerAndSecretary.Checked);
        }

        private void buttonView_Click(object sender, EventArgs e)
        {
            ViewOfficer();
        }

        private void dataGridViewOfficers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which holds no officer.
            if (e.RowIndex < 0)
            {
                return;
            }
            ViewOfficer();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private void ViewOfficer()
        {
            // A factory is passed instead of a form, so the presenter decides whether and when a
            // detail form is made.
            _presenter.ViewOfficer(() => new PersonDetailForm());
        }
    }
}
