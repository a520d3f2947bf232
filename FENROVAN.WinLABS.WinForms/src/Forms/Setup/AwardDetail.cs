/*
 * Shows one award for editing, with its inventory figures, and hands every user action to an
 * AwardDetailPresenter obtained from the ServiceLocator. Controls bind through bindingSource1,
 * which is typed to AwardDetailViewModel, and binding and validation helpers wrap that source.
 * Load, Save and inventory adjustment all call the presenter, while the track-inventory check box
 * turns the inventory group on or off locally.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
	public partial class AwardDetail : BaseForm, IAwardDetailView, IBindingValidatingView<AwardDetailViewModel>
	{
		#region Properties
		private readonly AwardDetailPresenter _presenter;

        public IValidatingView<AwardDetailViewModel> ValidatingView { get; set; }
        public IBindingView<AwardDetailViewModel> BindingView { get; set; }
        public long AwardId { get; set; }
        public bool IsLocal { get; set; }
		#endregion

		#region Constructors
		public AwardDetail()
		{
			// This must run first, because bindingSource1 and buttonSave, used below, are created
			// here.
			InitializeComponent();
            // Create the presenter
			_presenter = ServiceLocator.GetPresenter<AwardDetailPresenter>(this);
            Presenter = _presenter;

			BindingView = this.CreateBindingControl<AwardDetailViewModel>(bindingSource1);
			// The validation helper is given the binding view and the Save button, so it must be
			// created after BindingView.
			ValidatingView = this.CreateValidationControl(bindingSource1, BindingView, buttonSave);
		}
		#endregion

        #region Methods

        #region Button click events
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }
        #endregion

        #region Event handlers

        private void AwardDetail_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            lblCanAdjust.ForeColor = System.Drawing.Color.Red;
        }
        private void buttonAdjustOnhandQuantity_Click(object sender, EventArgs e)
        {
            _presenter.AdjustInventory();
        }

        private void checkBoxTrackInventory_CheckedChanged(object sender, EventArgs e)
        {
            // The check box binding pushes TrackInventory to the view model on each change.
            // Enabling the group would also enable every box in it, so the on-hand and projected
            // quantity boxes are switched back off as display-only fields.
            if (checkBoxTrackInventory.Checked == true)
            {
                this.grpTrackInventory.Enabled = true;
                this.textBoxQuantityOnHand.Enabled = false;
                this.textBoxProjectedQuantity.Enabled = false;
            }
            else
            {
                this.grpTrackInventory.Enabled = false;
            }
            lblCanAdjust.ForeColor = System.Drawing.Color.Red;
        }
        #endregion

        #endregion

        private void textBoxQuantityOnHand_Click(object sender, EventArgs e)
        {
        }

        private void textBoxQuantityOnHand_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// This makes the same presenter call as the Adjust button. panelOnHand sits over the
        /// on-hand box and starts hidden.
        /// </summary>
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            _presenter.AdjustInventory();
        }

        private void panelOnHand_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
