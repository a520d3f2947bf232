/*
 * Lays out a bowler editor: an embedded person detail control above a group with activation,
 * membership and pins/games/average fields, all bound through bindingSource1. Nothing works until
 * the control's Load event obtains the presenter from ServiceLocator and wraps bindingSource1 in
 * binding and validation views. Reload, Save, Save & Add and the activation checkbox all call into
 * that presenter afterwards. Keyboard handlers move focus forward on Enter and cycle the
 * membership list on Space.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public partial class BowlerDetailControl : BaseControl, IBowlerDetail
    {
        /// <summary>
        /// Stays null if Load returned early, so Save, Reload or Activate would then throw
        /// NullReferenceException.
        /// </summary>
        private BowlerDetailPresenter _presenter;
        /// <summary>
        /// Blocks a nested Activate call if CheckedChanged fires again while Activate is still
        /// running, for example through the two-way IsActive binding.
        /// </summary>
        private bool _isChecking;

        /// <summary>
        /// Hidden stops the designer from writing these runtime values into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<BowlerDetailViewModel> ValidatingView { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<BowlerDetailViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long? BowlerId { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long SessionId { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsPersonChangeable
        {
            get
            {
                return this.personDetailControl1.IsChangeable;
            }
            set
            {
                this.personDetailControl1.IsChangeable = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowSaveAndAddButton
        {
            get
            {
                return this.saveAndAddButton.Visible;
            }
            set
            {
                this.saveAndAddButton.Visible = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPersonDetailView PersonDetailView
        {
            get
            {
                return this.personDetailControl1;
            }
            // Ignores the assigned value; the view is always the embedded person control.
            set
            {
                
            }
        }

        public BowlerDetailControl()
        {
            InitializeComponent();

            // Sets keyboard navigation inside the embedded control; where Tab goes depends on the
            // HasPerson condition.
            personDetailControl1.NationalIdConfiguration.SearchOnEnter = true;
            personDetailControl1.NationalIdConfiguration.EnterKeyFocusControl = PersonFocusControls.LastName;
            personDetailControl1.NationalIdConfiguration.TabKeyNormalFocusControl = PersonFocusControls.FirstName;
            personDetailControl1.NationalIdConfiguration.TabKeyFocusControl = PersonFocusControls.LastName;
            personDetailControl1.NationalIdConfiguration.TabKeyFocusCondition = personDetailControl1.HasPerson;
            personDetailControl1.AfterBinocularSelectPersonFocusControl = PersonFocusControls.LastName;

            personDetailControl1.Address1Configuration.EnterKeyFocusControl = PersonFocusControls.Address2;
            personDetailControl1.Address1Configuration.TabKeyFocusControl = PersonFocusControls.Address2;

            // Hands focus to this control's own fields when the user tabs past the person area.
            personDetailControl1.TabOutOfPersonDetail += new EventHandler(personDetailControl1_TabOutOfPersonDetail);

            checkBoxActivate.KeyDown += this.Control_EnterKeyDownPerformTab;
            textBoxPins.KeyDown += this.Control_EnterKeyDownPerformTab;
            textBoxGames.KeyDown += this.Control_EnterKeyDownPerformTab;
            textBoxPinsGamesResult.KeyDown += this.Control_EnterKeyDownPerformTab;
        }

        /// <summary>
        /// With the checkbox enabled and the combo box enabled, one Tab moves on to the membership
        /// list. With the combo box disabled, a Tab followed by Shift+Tab is sent instead. A
        /// disabled checkbox means none of the lower fields are reachable first, so focus jumps
        /// straight to Save.
        /// </summary>
        void personDetailControl1_TabOutOfPersonDetail(object sender, EventArgs e)
        {
            if (checkBoxActivate.Enabled)
            {
                checkBoxActivate.Focus();

                if(comboBoxMembershipProducts.Enabled)
                    SendKeys.Send("{Tab}");
                else
                {
                    SendKeys.Send("{Tab}");
                    SendKeys.Send("+{Tab}");
                }
            }
            else
            {
                buttonSave.Focus();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void saveAndAddButton_Click(object sender, EventArgs e)
        {
            _presenter.SaveAndAdd();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BowlerDetailControl_Load(object sender, EventArgs e)
        {
            // Without a scan there is no presenter to fetch, so the control stays unbound.
            if (!ServiceLocator.HasScanned)
                return;

            _presenter = ServiceLocator.GetPresenter<BowlerDetailPresenter>(this);
            // ValidatingView takes BindingView, so the binding view must be created first.
            BindingView = this.CreateBindingControl<BowlerDetailViewModel>(this.bindingSource1);
            ValidatingView = this.CreateValidationControl<BowlerDetailViewModel>(this.bindingSource1, BindingView);
        }

        /// <summary>
        /// Requires Load to have run, because _presenter and BindingView are only set there.
        /// </summary>
        public void Reload()
        {
            _presenter.Load();
            BowlerDetailViewModel model = BindingView.GetBoundViewModel();
            // Both save buttons follow the freshly loaded model's CanEditPersonDetails.
            buttonSave.Enabled = model.CanEditPersonDetails;
            saveAndAddButton.Enabled = model.CanEditPersonDetails;
        }

        /// <summary>
        /// Handled and SuppressKeyPress keep Enter from reaching the control. SelectNextControl
        /// then moves forward through tab stops only, looking into nested containers and wrapping
        /// at the end.
        /// </summary>
        private void Control_EnterKeyDownPerformTab(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;


                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void checkBoxActivate_CheckedChanged(object sender, EventArgs e)
        {
            if (!this._isChecking)
            {
                this._isChecking = true;
                this._presenter.Activate(checkBoxActivate.Checked);
                this._isChecking = false;
            }
        }

        private void comboBoxMembershipProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.ComboBox_MoveNext(this.comboBoxMembershipProducts);
            }
        }

        /// <summary>
        /// Wraps from the last item back to the first. With 3 items, index 2 becomes 0 and index 0
        /// becomes 1. With no selection, index -1 becomes 0. On an empty list, -1 equals Count - 1
        /// and Count is 0, so nothing changes.
        /// </summary>
        private void ComboBox_MoveNext(FENROVANComboBox fenrovanCoboBox)
        {
            if (fenrovanCoboBox.SelectedIndex != fenrovanCoboBox.Items.Count - 1)
            {
                fenrovanCoboBox.SelectedIndex += 1;
            }
            else if (fenrovanCoboBox.Items.Count > 0)
            {
                fenrovanCoboBox.SelectedIndex = 0;
            }
        }
    }
}
