/*
 * Serves as the view for MerchandiseOrderingPresenter. The constructor gets the presenter from the
 * service locator, hands it to the base form, and wraps bindingSource1 in a binding view and a
 * validation view. Loading and saving are passed on to the presenter. BowlerAchievementId,
 * BowlerAchievement and Person are settable view members for the presenter's use.
 */
using System;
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
    /// The merchandise ordered with a pin-point award: the points redeemed, up to six catalog
    /// items and where the order is mailed.
    /// </summary>
    public partial class MerchandiseOrderForm : BaseForm, IMerchandiseOrderingView
    {
        private readonly MerchandiseOrderingPresenter _presenter;

        public MerchandiseOrderForm()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<MerchandiseOrderingPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<MerchandiseOrderViewModel>(bindingSource1);
            // CreateValidationControl takes the BindingView built on the line above, so these two
            // steps must keep this order. buttonSave is handed to the validation control along
            // with them.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        #region IMerchandiseOrderingView Members

        public IValidatingView<MerchandiseOrderViewModel> ValidatingView { get; set; }

        public IBindingView<MerchandiseOrderViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        public long BowlerAchievementId { get; set; }

        public BowlerAchievement BowlerAchievement { get; set; }

        public Person Person { get; set; }

        #endregion

        #region Event Handlers

        private void MerchandiseOrderForm_Load(object sender, EventArgs e)
        {
            // The form does no loading itself; it waits until Load fires, after
            // InitializeComponent has built the controls.
            _presenter.Load();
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
