/*
 * Edits one inventory adjustment: date, reason and signature are bound to an
 * InventoryAdjustmentDetailViewModel through bindingSource1, while the three amounts are plain
 * text boxes. The form is the view of InventoryAdjustmentDetailPresenter, which fills it on Load,
 * is called back on each typed amount and does the saving. CursorPlacement is read only when the
 * form is shown, so a caller sets it before that.
 */
using System;
using System.Globalization;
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
    /// One inventory adjustment of an award. The adjustment and the new amount follow each other
    /// from the current amount: typing one fills in the other.
    /// </summary>
    public partial class InventoryAdjustmentDetail : BaseForm, IInventoryAdjustmentDetailView
    {
        private readonly InventoryAdjustmentDetailPresenter _presenter;

        public InventoryAdjustmentDetail()
        {
            InitializeComponent();
            // The presenter is resolved with this form passed in as its view.
            _presenter = ServiceLocator.GetPresenter<InventoryAdjustmentDetailPresenter>(this);
            Presenter = _presenter;
            // The binding view is made first because the validating view takes it, along with the
            // save button.
            BindingView = CreateBindingControl<InventoryAdjustmentDetailViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        #region IInventoryAdjustmentDetailView Members

        public IValidatingView<InventoryAdjustmentDetailViewModel> ValidatingView { get; set; }

        public IBindingView<InventoryAdjustmentDetailViewModel> BindingView { get; set; }

        public long InventoryAdjustmentId { get; set; }

        public long AwardId { get; set; }

        public string Reason { get; set; }

        public EventHandler<IdEventArgs> ItemSaved { get; set; }

        /// <summary>
        /// True after the user typed in the adjustment box, false after the new amount box; the
        /// handlers set it just before calling the presenter.
        /// </summary>
        public bool IsAdjustingQuantity { get; set; }

        public CursorPlacement CursorPlacement { get; set; }

        /// <summary>
        /// The amount properties format and parse with the current culture, so a value written by a
        /// setter reads back the same; e.g. setting -4 reads back -4.
        /// </summary>
        public int NewAmount
        {
            get { return ReadAmount(textBoxNewAmount.Text); }
            set { textBoxNewAmount.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public int AdjustmentAmount
        {
            get { return ReadAmount(textBoxAdjustmentAmount.Text); }
            set { textBoxAdjustmentAmount.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public int CurrentAmount
        {
            get { return ReadAmount(textBoxCurrentAmount.Text); }
            set { textBoxCurrentAmount.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        #endregion

        #region Event Handlers

        private void InventoryAdjustmentDetail_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            // Only the label's visibility is data-bound, so the current amount box is matched to
            // it here, after the presenter has loaded the view model.
            textBoxCurrentAmount.Visible = BindingView.GetBoundViewModel().IsCurrentQuantityVisibile;
        }

        /// <summary>
        /// The caller decides where typing starts: the adjustment, the new amount or the reason.
        /// </summary>
        private void InventoryAdjustmentDetail_Shown(object sender, EventArgs e)
        {
            // Done on Shown rather than Load, since a control takes focus only once its form is
            // visible; SelectAll lets the first keystroke replace the text.
            switch (CursorPlacement)
            {
                case CursorPlacement.NewAmount:
                    textBoxNewAmount.Focus();
                    textBoxNewAmount.SelectAll();
                    break;
                case CursorPlacement.Reason:
                    textBoxReason.Focus();
                    textBoxReason.SelectAll();
                    break;
                // Covers the adjustment placement and any other value.
                default:
                    textBoxAdjustmentAmount.Focus();
                    textBoxAdjustmentAmount.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// Only the user's typing counts; the presenter setting the box raises no change back.
        /// </summary>
        private void textBoxAdjustmentAmount_TextChanged(object sender, EventArgs e)
        {
            if (!textBoxAdjustmentAmount.Focused)
            {
                return;
            }
            // Set before the call so the presenter can read which box the user changed.
            IsAdjustingQuantity = true;
            _presenter.AdjustChanged();
        }

        private void textBoxNewAmount_TextChanged(object sender, EventArgs e)
        {
            if (!textBoxNewAmount.Focused)
            {
                return;
            }
            IsAdjustingQuantity = false;
            _presenter.NewAmountChanged();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The validating view built in the constructor is tied to this button.
            _presenter.Save();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closes without saving.
            Close();
        }

        #endregion

        /// <summary>
        /// A box that is empty or holds no whole number counts as 0.
        /// </summary>
        private static int ReadAmount(string text)
        {
            int amount;
            // NumberStyles.Integer allows surrounding spaces and a leading sign but no decimal
            // point: " 7 " gives 7 and "-4" gives -4, while "3.5", "abc" and "99999999999", which
            // overflows int, all give 0.
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out amount) ? amount : 0;
        }
    }
}
