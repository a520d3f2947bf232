/*
 * Edits one register entry through LeagueRegisterDetailPresenter, which loads, saves and closes
 * it, while the form binds the view model to its controls. SetLoad records which entry to load.
 * When the Load event runs, the presenter is loaded and the payment and charge radio buttons are
 * set to match the loaded view model, because the radio buttons have no data binding of their own.
 * Switching the radio button hands the bound view model to the presenter and rebinds it. That way
 * the payment method list, the method combo box's enabled state and the type label all show the
 * changed values.
 */
using System;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.League
{
    /// <summary>
    /// One league register entry: a payment or a charge, with its method, description and amount.
    /// </summary>
    public partial class LeagueRegisterDetail : BaseForm, ILeagueRegisterDetailView
    {
        private readonly LeagueRegisterDetailPresenter _presenter;

        /// <summary>
        /// Set while the radio buttons are put in line with the loaded entry, so that does not
        /// count as the user switching between payment and charge.
        /// </summary>
        private bool _settingRadioButtons;

        public LeagueRegisterDetail()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<LeagueRegisterDetailPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<LeagueRegisterDetailViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        #region ILeagueRegisterDetailView Members

        public IValidatingView<LeagueRegisterDetailViewModel> ValidatingView { get; set; }

        public IBindingView<LeagueRegisterDetailViewModel> BindingView { get; set; }

        public EventHandler<LeagueRegisterDetailSavedEventArgs> ItemSaved { get; set; }

        public long SessionId { get; set; }

        public long TransactionId { get; set; }

        public TransactionPaymentMethods PaymentMethod { get; set; }

        /// <summary>
        /// Sets up a new entry in the given session. TransactionId is reset to 0 so that an id from
        /// an earlier SetLoad(long) call does not carry over.
        /// </summary>
        public void SetLoad(long sessionId, TransactionPaymentMethods paymentMethod)
        {
            SessionId = sessionId;
            PaymentMethod = paymentMethod;
            TransactionId = 0;
        }

        /// <summary>
        /// Sets up an existing entry; SessionId and PaymentMethod keep whatever values they had
        /// before.
        /// </summary>
        public void SetLoad(long transactionId)
        {
            TransactionId = transactionId;
        }

        #endregion

        #region Event Handlers

        private void LeagueRegisterDetail_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            SetRadioButtons();
        }

        /// <summary>
        /// Switching between the two buttons raises CheckedChanged on both of them; the Checked
        /// test lets only the newly checked one act, so the presenter is called once per switch.
        /// The view model is rebound afterwards so the controls show what the presenter changed.
        /// </summary>
        private void radioButtonPayment_CheckedChanged(object sender, EventArgs e)
        {
            if (_settingRadioButtons || !radioButtonPayment.Checked)
            {
                return;
            }
            var viewModel = BindingView.GetBoundViewModel();
            _presenter.ChangeToPaymentMethod(viewModel);
            BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Mirrors the payment handler for the Charge button.
        /// </summary>
        private void radioButtonCredit_CheckedChanged(object sender, EventArgs e)
        {
            if (_settingRadioButtons || !radioButtonCredit.Checked)
            {
                return;
            }
            var viewModel = BindingView.GetBoundViewModel();
            _presenter.ChangeToCreditMethod(viewModel);
            BindingView.Bind(viewModel);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            _presenter.Close();
        }

        #endregion

        /// <summary>
        /// Setting Checked raises the CheckedChanged handlers, so the flag stops them from calling
        /// the presenter. The finally block clears the flag even if a setter throws; otherwise
        /// every later click by the user would be ignored. With no bound view model, both buttons
        /// are left unchanged.
        /// </summary>
        private void SetRadioButtons()
        {
            var viewModel = BindingView.GetBoundViewModel();
            if (viewModel == null)
            {
                return;
            }
            _settingRadioButtons = true;
            try
            {
                radioButtonPayment.Checked = viewModel.IsPayment;
                radioButtonCredit.Checked = !viewModel.IsPayment;
            }
            finally
            {
                _settingRadioButtons = false;
            }
        }
    }
}
