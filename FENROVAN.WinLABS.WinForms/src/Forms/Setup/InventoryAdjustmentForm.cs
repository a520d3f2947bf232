/*
 * Acts as a passive view for inventory adjustments. The constructor builds the controls, gets a
 * presenter from the service locator with this form as its view, then wraps bindingSource1 in
 * binding and validation helpers. Every button and grid double-click forwards to that presenter,
 * which works on the view model reached through BindingView. InitializeComponent must run first,
 * because the helpers need bindingSource1 to exist.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Setup;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    /// <summary>
    /// The inventory adjustments of one award: shipments received, physical counts and other
    /// changes to the quantity on hand.
    /// </summary>
    public partial class InventoryAdjustmentForm : BaseForm, IInventoryAdjustmentView
    {
        private readonly InventoryAdjustmentPresenter _presenter;

        public InventoryAdjustmentForm()
        {
            InitializeComponent();
            // The presenter is given this form, so it can reach BindingView and AwardId once they
            // are set.
            _presenter = ServiceLocator.GetPresenter<InventoryAdjustmentPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<InventoryAdjustmentViewModel>(bindingSource1);
            // Built from BindingView, so the binding helper on the line above must be created
            // first.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region IInventoryAdjustmentView Members

        public IValidatingView<InventoryAdjustmentViewModel> ValidatingView { get; set; }

        public IBindingView<InventoryAdjustmentViewModel> BindingView { get; set; }

        public long AwardId { get; set; }

        public EventHandler<IdEventArgs> ItemSaved { get; set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The form is kept by its caller and shown again for the award set then; Load comes only
        /// once, so each showing loads that award's adjustments.
        /// </summary>
        private void InventoryAdjustmentForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                _presenter.Load();
            }
        }

        private void buttonReceived_Click(object sender, EventArgs e)
        {
            _presenter.AddRecieved();
        }

        private void buttonTook_Click(object sender, EventArgs e)
        {
            _presenter.AddTook();
        }

        private void buttonOther_Click(object sender, EventArgs e)
        {
            _presenter.AddOther();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            _presenter.Edit();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The grid's SelectedRowItem is bound to SelectedAdjustment, so a null value means no
            // row is selected; Delete is then skipped. Edit has no such check here.
            if (BindingView.GetBoundViewModel().SelectedAdjustment == null)
            {
                return;
            }
            _presenter.Delete();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewAdjustments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header gives RowIndex -1, so a header double-click never
            // starts an edit.
            if (e.RowIndex < 0)
            {
                return;
            }
            _presenter.Edit();
        }

        #endregion
    }
}
