/*
 * Shows and edits an association's properties in a form whose fields are bound through
 * bindingSource1 to an AssociationPropertiesViewModel, with the work done by a presenter taken
 * from the service locator. Load calls the presenter and hides the test-data controls from users
 * who are not admins. Save checks the trimmed name and closes the main view's other child forms
 * when the name or the test-database flag has changed. It then saves and either restarts the
 * application, reloads the association or just closes. The _restarting field is set before those
 * closes so FormClosed skips the presenter's Closed call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.WinForms.Forms.Setup;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    public partial class AssociationProperties : BaseForm, IAssociationPropertiesView
    {
        public static readonly string DefaultText = "Association Properties";

        #region Constructors

        private readonly AssociationPropertiesPresenter _presenter;

        public AssociationProperties()
        {
            this.InitializeComponent();
            // The presenter is resolved with this form as its view, and the same instance is kept
            // in _presenter for every event handler below.
            _presenter = ServiceLocator.GetPresenter<AssociationPropertiesPresenter>(this);
            Presenter = _presenter;
            BindingView = this.CreateBindingControl<AssociationPropertiesViewModel>(bindingSource1);
            // Validation receives the form's top-level controls (the group boxes and the two
            // buttons), not their nested children directly.
            ValidatingView = this.CreateValidationControl<AssociationPropertiesViewModel>(BindingView, Controls.Cast<Control>());
            // StateTextbox is laid over comboBoxState at the same position, and both bind to
            // State; comboBoxCountry_SelectedValueChanged decides which of the two is visible.
            StateTextbox.Visible = false;
            this.StateTextbox.Left = this.comboBoxState.Left;
            this.StateTextbox.Top = this.comboBoxState.Top;
            this.StateTextbox.Width = this.comboBoxState.Width;
        }

        #endregion

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public IZipCodeTextView ZipCodeText
        {
            get { return this.textBoxZip; }
        }

        public override string Title
        {
            get { return "Properties"; }
            set { base.Title = value; }
        }

        public IValidatingView<AssociationPropertiesViewModel> ValidatingView { get; set; }
        public IBindingView<AssociationPropertiesViewModel> BindingView { get; set; }

        bool IBaseView.Modal
        {
            get { return Modal; }
        }

        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }

        event EventHandler IBaseView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        #endregion



        private void AssociationProperties_Activated(object sender, EventArgs e)
        {
            _presenter.Activated();
        }

        private void AssociationProperties_Click(object sender, EventArgs e)
        {
            this._presenter.Activated();
        }

        private void AssociationProperties_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A close that comes from a rename restart or a test-database reload skips the
            // presenter's Closed call.
            if (_restarting)
                return;
 
            _presenter.Closed();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The form stays open when the presenter's officials-list check fails.
            var passed = _presenter.IsOfficalListValidOnClose();
            if ( passed )
                this.Close();
        }

        private void AssociationProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Set just before Close on the restart and reload paths, and read by the FormClosed
        /// handler.
        /// </summary>
        private bool _restarting = false;

        private void buttonSave_Click(object sender, EventArgs e)
        {
            bool restartNeeded = false;
            var vm = this.BindingView.GetBoundViewModel();
            var associationName = this.textBoxName.Text.Trim();
            // A blank or whitespace-only name returns with no message and no save.
            if (String.IsNullOrEmpty(associationName))
                return;

            // A true result here shows the warning and stops the save.
            if (this._presenter.IsValidAssociationName(associationName))
            {
                SendWarningMessage("Only alphanumeric characters are allowed for the name (a-z, 0-9)");
                return;
            }

            // Case-insensitive, so "Lakeside" against "LAKESIDE" needs no restart, but "Lakeside2"
            // does.
            if (associationName.ToLower().Equals(vm.OriginalName.ToLower()) == false)
            {
                restartNeeded = true;
                // If any other child form refuses to close, the save is abandoned and nothing
                // changes.
                var passed = MainView.CloseChildren(f => f != this);

                if (passed == false)
                    return;
            }
            // A change to the test-database flag also needs the other windows closed, but it does
            // not set restartNeeded.
            if (cbTestDatabase.Checked != vm.OriginalTestDatabaseFlag)
            {
                var passed = MainView.CloseChildren(f => f != this);

                if (passed == false)
                    return;
            }

            var saved = this._presenter.SaveWithAssociationName(restartNeeded);

            if (saved)
            {
                if (restartNeeded == true)
                {
                    SendInformationMessage("You've change the Association Name.  This requires restarting WinLABS.");
                    // The rename follows a successful save; _restarting must be set before Close,
                    // and Restart runs only after this form has closed.
                    this._presenter.RenameDataBase(associationName);
                    this._restarting = true;
                    this.Close();
                    MainView.Restart();
                }
                else if (cbTestDatabase.Checked != vm.OriginalTestDatabaseFlag)
                {
                    this._restarting = true;
                    this.Close();
                    // The flag change reloads the association through the state machine instead of
                    // restarting the application.
                    MainView.ApplicationStateMachine.CloseAssociation();
                    MainView.ApplicationStateMachine.StartFromLoadAssociation();
                }
                else
                {
                    Close();
                }
            }

        }

        private void buttonSearchZip_Click(object sender, EventArgs e)
        {
            var zipSearchForm = new ZipCodeSearch();
            _presenter.ShowZip(zipSearchForm);
        }

        private void buttonSearchFENROVAN_Click(object sender, EventArgs e)
        {
            _presenter.ShowFenrovanSearch(new GetInputFromUser());
        }

        private void AssociationProperties_Enter(object sender, EventArgs e)
        {
            _presenter.Activated();
        }

        private void AssociationProperties_Load(object sender, EventArgs e)
        {
            _presenter.Load();

            // Admins see the convert button only while the data is not already test data;
            // non-admins see neither the button, the checkbox nor the explanation text.
            bool testDB = _presenter.GetTestDB();
            if (MainView.IsAdmin)
            {
                btnChangeToTestDB.Visible = !testDB;
            }
            else
            {
                btnChangeToTestDB.Visible = false;
                cbTestDatabase.Visible = false;
                textBox1.Visible = false;
            }

        }



        private void buttonOfficials_Click(object sender, EventArgs e)
        {
            _presenter.ShowOfficialSearch();

            // The check runs after the officials search returns; if it fails, the main view is
            // locked.
            var passed = this._presenter.IsOfficalListValidOnClose();
            if (passed == false)
            {
                MainView.Lock(LockStatus.Locked);
            }
        }

        private void textWebsite_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Process.Start(e.LinkText);
        }

        private void btnChangeToTestDB_Click(object sender, EventArgs e)
        {
            // Only the bound checkbox changes here. Nothing is stored until Save, which compares
            // the checkbox against OriginalTestDatabaseFlag and reloads the association when they
            // differ.
            btnChangeToTestDB.Visible = false;
            cbTestDatabase.Checked = true;
        }


        private void cbTestDatabase_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxCountry_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is the country's Code (the ValueMember); a value that is not a string
            // is passed as null.
            this.comboBoxState.Visible =
                ViewModelBuilder.ShouldShowStateList(comboBoxCountry.SelectedValue as string);
            this.StateTextbox.Visible = !(this.comboBoxState.Visible);
        }
    }
}
