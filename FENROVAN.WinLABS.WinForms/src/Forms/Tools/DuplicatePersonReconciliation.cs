/*
 * Acts as the reconciliation view: the designer binds the two person controls to FirstPerson and
 * SecondPerson, and the pair buttons' Enabled state to CanIgnore, CanMoveNext and CanMoveBack on
 * one binding source. The constructor gets the presenter. Load builds the binding and validation
 * helpers and then loads the presenter. Shown reads the bound view model. Every button handler and
 * both LoadBowler overloads forward straight to the presenter, while SetupLayout trims the window
 * to the features in use.
 */
using System;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    public partial class DuplicatePersonReconciliation : BaseForm, IDuplicatePersonReconciliationView
    {
        #region IValidatingView<DuplicatePersonReconciliationViewModel> Members

        public FENROVAN.WinLabs.Presenters.Views.IValidatingView<DuplicatePersonReconciliationViewModel> ValidatingView { get; set; }

        #endregion

        #region IBindingView<DuplicatePersonReconciliationViewModel> Members

        public FENROVAN.WinLabs.Presenters.Views.IBindingView<DuplicatePersonReconciliationViewModel> BindingView { get; set; }

        #endregion

        /// <summary>
        /// Set once in the constructor with this form as its view; every handler below goes through
        /// it.
        /// </summary>
        readonly DuplicatePersonReconciliationPresenter _presenter = null;

        public DuplicatePersonReconciliation()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the binding source and controls already exist
            // when the presenter receives this form.
            this._presenter = ServiceLocator.GetPresenter<DuplicatePersonReconciliationPresenter>(this);
        }

        private void DuplicatePersonReconciliation_Load(object sender, EventArgs e)
        {
            this.BindingView = CreateBindingControl<DuplicatePersonReconciliationViewModel>(this.ViewModelBindingSource);
            // The validation helper takes the binding helper, so BindingView must be assigned
            // first.
            this.ValidatingView = CreateValidationControl<DuplicatePersonReconciliationViewModel>(this.ViewModelBindingSource, this.BindingView);

            // Keeps the designer from running presenter logic when it hosts the form.
            if (!DesignMode)
                _presenter.Load();
        }

        private void DuplicatePersonReconciliation_Shown(object sender, EventArgs e)
        {
            // Relies on BindingView, which is set in Load; Load fires before Shown.
            DuplicatePersonReconciliationViewModel viewmodel = this.BindingView.GetBoundViewModel();
            if (viewmodel.MustShowSearchWindowOnLoad)
                this._presenter.ShowSearchSecondBowler();
        }

        public void LoadBowler(long bowlerId, long? secondBowlerId = null)
        {
            this._presenter.LoadBowler(bowlerId, secondBowlerId);
        }
        public void LoadBowler(IDuplicateReconciliationManager duplicateReconciliationManager = null)
        {
            this._presenter.LoadBowler(duplicateReconciliationManager);
        }

        /// <summary>
        /// The form height is read once and written once at the end, so anchoring rearranges the
        /// group boxes and person controls a single time. Each disabled feature takes its own space
        /// out of that total.
        /// </summary>
        public void SetupLayout(bool hideContactInfo, bool supportSearching, bool supportMultiplePairs)
        {
            int height = this.Height;

            if (hideContactInfo)
            {
                this.duplicatePersonControl1.DisplayContact = false;
                this.duplicatePersonControl2.DisplayContact = false;

                // For example, a ContactAreaHeight of 100 gives 106. Each person control moves
                // down 106 and shrinks 106, so its bottom stays put while the form loses 106.
                int contactHeight = duplicatePersonControl1.ContactAreaHeight + 6;
                height -= contactHeight;

                this.duplicatePersonControl1.Height -= contactHeight;
                this.duplicatePersonControl2.Height -= contactHeight;

                this.duplicatePersonControl1.Top += contactHeight;
                this.duplicatePersonControl2.Top += contactHeight;
            }

            BtnSearchFirstBowler.Visible = supportSearching;
            BtnSearchSecondBowler.Visible = supportSearching;
            if (!supportSearching)
            {
                // A hidden search row removes the button height plus a 6-pixel gap, 30 + 6 = 36
                // with the designer sizes.
                height -= (BtnSearchFirstBowler.Height + 6);
            }

            this.PairsGroupBox.Visible = supportMultiplePairs;
            if (!supportMultiplePairs)
            {
                // The Close button stays on the bottom row, so only the part of the pairs box
                // taller than it is reclaimed: 61 - 30 = 31. The group boxes grow by that first
                // because they are anchored top and bottom; when the form shrinks by the same
                // amount, their bottoms extend into the space the pairs box used.
                int controlHeight = PairsGroupBox.Height - buttonClose.Height;
                height -= controlHeight;
                groupBoxFirst.Height += controlHeight;
                groupBoxSecond.Height += controlHeight;
            }

            this.Height = height;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnSearchSecondBowler_Click(object sender, EventArgs e)
        {
            _presenter.ShowSearchSecondBowler();
        }

        private void BtnSearchFirstBowler_Click(object sender, EventArgs e)
        {
            _presenter.ShowSearchFirstBowler();
        }

        private void buttonKeepFirst_Click(object sender, EventArgs e)
        {
            _presenter.KeepFirst();
        }

        private void buttonKeepSecond_Click(object sender, EventArgs e)
        {
            _presenter.KeepSecond();
        }

        private void buttonPrintFirst_Click(object sender, EventArgs e)
        {
            _presenter.ShowFirstBowlerReport();
        }

        private void buttonPrintSecond_Click(object sender, EventArgs e)
        {
            _presenter.ShowSecondBowlerReport();
        }

        private void BothProfileButton_Click(object sender, System.EventArgs e)
        {
            _presenter.PrintBothProfiles();
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            _presenter.MoveToPreviousPair();
        }

        private void buttonIgnore_Click(object sender, EventArgs e)
        {
            _presenter.IgnorePair();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            _presenter.MoveToNextPair();
        }

        #region IBaseView Members

        /// <summary>
        /// These explicit interface members forward to the form's own Modal, Height, Width and
        /// Closed.
        /// </summary>
        bool FENROVAN.WinLabs.Presenters.Views.IBaseView.Modal
        {
            get { return this.Modal; }
        }

        int FENROVAN.WinLabs.Presenters.Views.IBaseView.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        int FENROVAN.WinLabs.Presenters.Views.IBaseView.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }

        event EventHandler FENROVAN.WinLabs.Presenters.Views.IBaseView.Closed
        {
            add  { this.Closed += value; }
            remove { this.Closed -= value; }
        }

        #endregion
}

}
