/*
 * Thin view over the presenter for a national award's shipping address. The constructor builds the
 * controls, resolves the presenter with this form as its view, then wraps bindingSource1 in
 * binding and validation helpers tied to the Save button. Load, the zip search and Save are all
 * forwarded to the presenter; Close only closes the form.
 */
using System;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    /// <summary>
    /// Where a national award is shipped. The address is typed only when the award is sent to
    /// "Other"; otherwise it shows the address that follows from the send-to choice.
    /// </summary>
    public partial class FulfillmentShippingAddress : BaseForm, IFulfillmentShippingAddressView
    {
        private readonly FulfillmentShippingAddressPresenter _presenter;

        public FulfillmentShippingAddress()
        {
            // Must run first, because bindingSource1 and buttonSave are created here and used by
            // the calls below.
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<FulfillmentShippingAddressPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<FulfillmentShippingAddressViewModel>(bindingSource1);
            // Needs BindingView, so it must come after the binding control is created.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        #region IFulfillmentShippingAddressView Members

        public IValidatingView<FulfillmentShippingAddressViewModel> ValidatingView { get; set; }

        public IBindingView<FulfillmentShippingAddressViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        public long BowlerAchievementId { get; set; }

        public BowlerAchievement BowlerAchievement { get; set; }

        public IZipCodeTextView ZipCodeText
        {
            // The designer's ZipCodeTextBox is returned as the view interface the presenter uses
            // for zip input.
            get { return textBoxZip; }
        }

        #endregion

        #region Event Handlers

        private void FulfillmentShippingAddress_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void buttonSearchZip_Click(object sender, EventArgs e)
        {
            // A new search view is made on each click and disposed once GetZipCode returns.
            using (var searchView = ServiceLocator.GetObject<IZipCodeSearchView>())
            {
                _presenter.GetZipCode(searchView);
            }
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
    }
}
