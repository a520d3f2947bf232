/*
 * Shows an achievement's award application and passes each user action to a presenter fetched from
 * the service locator. The constructor links the presenter, a binding view over bindingSource1 and
 * a validation control tied to the save button. Close-incomplete, reopen, both refulfill buttons
 * and the local-copy check box call the presenter and then rebind the same view model. Save and
 * close do not rebind. Load makes the form read-only when the bound view model's CanEdit is false.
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
    /// The award application of an achievement: its status and problems, follow-up notes and the
    /// award dates, with closing, reopening and refulfilling the application.
    /// </summary>
    public partial class BowlerAchievementApplication : BaseForm, IBowlerAchievementApplicationView
    {
        private readonly BowlerAchievementApplicationPresenter _presenter;

        public BowlerAchievementApplication()
        {
            // This must run first, because the binding and validation setup below uses the
            // designer fields bindingSource1 and buttonSave, which are only created here.
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<BowlerAchievementApplicationPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<BowlerAchievementApplicationViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        #region IBowlerAchievementApplicationView Members

        public IValidatingView<BowlerAchievementApplicationViewModel> ValidatingView { get; set; }

        public IBindingView<BowlerAchievementApplicationViewModel> BindingView { get; set; }

        public BowlerAchievement BowlerAchievement { get; set; }

        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// An application that may not be edited is only shown.
        /// </summary>
        private void BowlerAchievementApplication_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            // This check comes after the presenter's Load, so CanEdit is read from whatever view
            // model is bound at that point.
            if (!BindingView.GetBoundViewModel().CanEdit)
            {
                IsReadOnly = true;
                buttonSave.Enabled = false;
            }
        }

        private void checkBoxLocalCopyOnly_Click(object sender, EventArgs e)
        {
            // Click fires after the check box has toggled, so Checked already holds the new state.
            BindingView.GetBoundViewModel().IsLocalCopyOnly = checkBoxLocalCopyOnly.Checked;
            // The flag is written to the view model first, so the presenter sees the new value
            // when it checks.
            _presenter.CheckHistoricalChanged();
            Rebind();
        }

        private void buttonCloseIncomplete_Click(object sender, EventArgs e)
        {
            _presenter.CloseIncompleteApplication();
            Rebind();
        }

        private void buttonReopen_Click(object sender, EventArgs e)
        {
            _presenter.ReopenApplication();
            Rebind();
        }

        private void buttonRefulfillNational_Click(object sender, EventArgs e)
        {
            _presenter.RefulfillNational();
            Rebind();
        }

        private void buttonRefulfillLocal_Click(object sender, EventArgs e)
        {
            _presenter.RefulfillLocal();
            Rebind();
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

        /// <summary>
        /// The presenter refreshes the view model in place; binding it again shows the new values.
        /// </summary>
        private void Rebind()
        {
            // A handler can call Rebind after its presenter action even when the form is already
            // disposed; in that case nothing is bound.
            if (IsDisposed)
            {
                return;
            }
            BindingView.Bind(BindingView.GetBoundViewModel());
        }
    }
}
