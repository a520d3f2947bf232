/*
 * Edits one prize check in a dialog. The constructor gets a PrintCheckDetailPresenter tied to this
 * form. Load builds binding and validation views over bindingSource1 and then lets the presenter
 * load. OK closes the form only after the presenter's Save succeeds, and Cancel closes it without
 * saving.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    /// <summary>
    /// One prize check of the Print Checks tab: number, date, payee, amount, memo, address and
    /// status, changed and saved here.
    /// </summary>
    public partial class TournamentViewCheck : BaseForm, ITournamentCheckView
    {
        private readonly PrintCheckDetailPresenter _presenter;

        public TournamentViewCheck()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<PrintCheckDetailPresenter>(this);
        }

        public IBindingView<PrintCheckDetailViewModel> BindingView { get; set; }

        public IValidatingView<PrintCheckDetailViewModel> ValidatingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        public TrnCheck SelectedCheck { get; set; }

        public long SelectedCheckId { get; set; }

        private void TournamentViewCheck_Load(object sender, EventArgs e)
        {
            // Until the service locator has scanned, Load returns early, so BindingView and
            // ValidatingView stay null and the presenter is never loaded.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            // Both views are set before _presenter.Load, so neither is null when it runs. buttonOK
            // is handed to the validation control along with the binding view.
            BindingView = CreateBindingControl<PrintCheckDetailViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonOK);
            _presenter.Load();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // When Save returns false the form stays open and keeps its edits.
            if (_presenter.Save())
            {
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ClearChangedPresenters();
            Close();
        }
    }
}
