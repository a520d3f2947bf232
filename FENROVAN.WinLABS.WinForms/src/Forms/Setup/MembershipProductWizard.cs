/*
 * Collects an effective date, a local association type and adult state dues through controls bound
 * to a MembershipProductWizardViewModel via ViewModelBindingSource, and hands loading and running
 * to a presenter from ServiceLocator. The constructor wires the presenter and binding and
 * validation helpers, then sets which inputs start enabled. The event handlers keep the inputs
 * consistent. The merged-state checkbox switches which dues boxes are editable, the association
 * type selection turns the Run button on or off, and any chosen date is snapped to a season start.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

using FENROVAN.WinLabs.Presenters.Presenters.Setup;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    /// <summary> This form displays the SetupMembership Product Wizard to users. </summary>
    public partial class MembershipProductWizard : BaseForm, IMembershipProductWizardView
    {
        #region Properties

        /// <summary>
        /// Assigned in the constructor from CreateValidationControl over the same binding source as
        /// BindingView.
        /// </summary>
        public IValidatingView<MembershipProductWizardViewModel> ValidatingView { get; set; }
        /// <summary>
        /// Assigned in the constructor from CreateBindingControl over ViewModelBindingSource.
        /// </summary>
        public IBindingView<MembershipProductWizardViewModel> BindingView { get; set; }

        #endregion

        #region Fields

        /// <summary>
        /// Assigned once in the constructor and also stored in Presenter, so both refer to the same
        /// instance.
        /// </summary>
        private readonly MembershipProductWizardPresenter _presenter = null;

        #endregion
        #region Constructors
        public MembershipProductWizard()
        {
            // Must come first: ViewModelBindingSource and every control used below are created
            // here and would be null before it.
            InitializeComponent();

            // The form passes itself so the presenter can work through the
            // IMembershipProductWizardView members.
            _presenter = ServiceLocator.GetPresenter<MembershipProductWizardPresenter>(this);
            Presenter = _presenter;

            BindingView = this.CreateBindingControl<MembershipProductWizardViewModel>(ViewModelBindingSource);
            // Takes BindingView as an argument, so BindingView has to be created on the line
            // before.
            ValidatingView = this.CreateValidationControl(ViewModelBindingSource,
                                                          BindingView);

            // Run stays disabled until EnableDisableRunWizardButton sees a non-empty association
            // type code.
            buttonRunWizard.Enabled = false;

            // Uses the checkbox's Checked value as it stands right after InitializeComponent to
            // pick the editable dues boxes.
            InitializeTextBoxes();
            InitializeLabels();
        }
        #endregion



        #region Form Events

        private void MembershipProductWizard_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        #endregion
        #region Button Events

        //Run Wizard
        private void buttonRunWizard_Click(object sender, EventArgs e)
        {
                // No checks are made here, so the Run button's enabled state is the only gate this
                // form applies.
                _presenter.RunMembershipProductWizard();                                              
        }
        //Cancel Button
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //Help Button
        private void buttonHelp_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region ComboBox Events
        private void AssociationTypesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableRunWizardButton();
        }  
        #endregion

        #region CheckBox Events
        //MergedStateCheck
        private void MergedStateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
           // Updates the dues boxes first, then rechecks the Run button.
           SetTextBoxes(MergedStateCheckBox.Checked);

           EnableDisableRunWizardButton();
        }
        #endregion

        #region DateTimePicker Events

        //Effective Date
        private void EffectiveDate_ValueChanged(object sender, EventArgs e)
        {
            var inDate = EffectiveDate.Value.GetValueOrDefault();
            var outDate = GetValidEffectiveDate(inDate);

            //If our current value is not the same as that provided to us by the GetValidEffectiveDate, override with the season start
            if(inDate != outDate)
            {
                // Assigning the value raises this handler again, but a snapped date maps to
                // itself: August 1 stays August 1 and March 15 stays March 15. The second pass
                // therefore finds the dates equal and stops.
                EffectiveDate.Value = outDate; //This should throw EffecentDate.ValueChanged event again. Only override if they don't match.
            }
        }
        #endregion

        #region Methods

        //Used to initialize the form in the constructor
        private void InitializeTextBoxes()
        {
            SetTextBoxes(MergedStateCheckBox.Checked);
            InitializeLabels();
        }

        private void InitializeLabels()
        {
            labelBAStateDues.Enabled = textBoxBAAdultDues.Enabled;
            labelWBAStateDues.Enabled = textBoxWBAAdultDues.Enabled;
            labelAdultMergedDues.Enabled = textBoxAdultMergedDues.Enabled;
        }

        /// <summary>
        /// Leaves exactly one set of dues editable. When not merged, the BA and WBA boxes are
        /// editable; when merged, only the merged box is. The labels then copy these states.
        /// </summary>
        private void SetTextBoxes(bool merged)
        {
            //Start disabling all, then enable appropriate amount
            textBoxBAAdultDues.Enabled = false;
            textBoxWBAAdultDues.Enabled = false;
            textBoxAdultMergedDues.Enabled = false;

            if(!merged) //BAMS and WBAMS
            {
                textBoxBAAdultDues.Enabled = true;
                textBoxWBAAdultDues.Enabled = true;
            }
            else //State is Merged, use AdultMerged only
            {
                textBoxAdultMergedDues.Enabled = true;              
            }

            InitializeLabels();
        }

        private void EnableDisableRunWizardButton()
        {            
            // Through ValueMember this is the selected item's Code. The cast yields null when
            // nothing is selected or the value is not a string.
            var selectedCode = AssociationTypesComboBox.SelectedValue as string;

            if (!string.IsNullOrEmpty(selectedCode))
            {
                buttonRunWizard.Enabled = true;
            }
            else
            {
                buttonRunWizard.Enabled = false;
            }
        }

        /// <summary>
        /// Maps any date to the start of its block. January 20 of year Y becomes August 1 of Y−1,
        /// any day from February to April becomes March 15 of the same year, and any day from May
        /// to December becomes August 1 of the same year. Snapping can move a date forward, for
        /// example February 1 to March 15, as well as backward.
        /// </summary>
        private static DateTime GetValidEffectiveDate(DateTime inDateTime)
        {
            // Month is always 1–12, so one of the cases below always replaces this default.
            var returnDate = default(DateTime);

            //Do logic around date block of months
            switch(inDateTime.Month)
            {
                    //Jan - go back to 8/1 of the previous year
                case 1:
                    returnDate = new DateTime(inDateTime.Year - 1, 8, 1);
                    break;
                    //Feb - Apr -> 3/15
                case 2:
                case 3:
                case 4:
                    returnDate = new DateTime(inDateTime.Year, 3, 15);
                    break;
                    //May - Dec -> 8/1
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                    returnDate = new DateTime(inDateTime.Year, 8, 1);
                    break;
            }

            return returnDate;
        }

        #endregion

        #region IMembershipProductWizardView Implementation

        #region Implementation of IBaseView

        /// <summary>
        /// These explicit IBaseView members forward to the matching Form members, so the presenter
        /// can read and resize the window and subscribe to Closed through the interface.
        /// </summary>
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

        #endregion
    }
}
