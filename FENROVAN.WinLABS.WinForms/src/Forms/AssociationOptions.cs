/*
 * Shows association-wide defaults through an AssociationOptionsPresenter obtained from the service
 * locator with this form as its view. Text fields, the date picker and the starting-field combo
 * are bound to the view model behind bindingSource1. The four season radio buttons have no
 * bindings, so they are copied from the view model after the presenter loads and back into it just
 * before the presenter saves. The graphic checkbox uses application settings, not the view model.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    public partial class AssociationOptions : BaseForm, IAssociationOptionsView
    {
        private readonly AssociationOptionsPresenter _presenter;

        public AssociationOptions()
        {
            InitializeComponent();
            _presenter = Common.ServiceLocator.GetPresenter<AssociationOptionsPresenter>(this);
            Presenter = _presenter;
            BindingView = this.CreateBindingControl<AssociationOptionsViewModel>(bindingSource1);
            // Uses the BindingView created on the line above, so that must be set first.
            ValidatingView = this.CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        public IValidatingView<AssociationOptionsViewModel> ValidatingView { get; set; }

        public IBindingView<AssociationOptionsViewModel> BindingView { get; set; }

        public string ServerName
        {
            get
            {
                // Surrounding spaces are trimmed only on read; the setter stores the value as
                // given.
                return txtServer.Text.Trim();
            }
            set
            {
                txtServer.Text = value;
            }
        }

        private void AssociationOptions_Load(object sender, EventArgs e)
        {
            _presenter.Load();

            var viewModel = BindingView.GetBoundViewModel();

            // Checking one radio button unchecks its siblings, so if several flags are true the
            // last one assigned wins. If all are false, none stays checked, not even the designer
            // default.
            radioButtonWinterOnly.Checked = viewModel.IsWinterOnly;
            radioButtonSummerOnly.Checked = viewModel.IsSummerOnly;
            radioButtonWinterAndSummer.Checked = viewModel.IsSummerAndWinter;
            radioButtonSummerIfNoWinter.Checked = viewModel.IsSummerIfNotWinter;

            // With no selection (index -1), the second starting field (index 1) is chosen; an
            // existing selection is kept.
            comboBoxStartEnteringAtField.SelectedIndex = comboBoxStartEnteringAtField.SelectedIndex < 0 ? 1 : comboBoxStartEnteringAtField.SelectedIndex;

            LoadSettings();
        }

        private void LoadSettings()
        {
            checkBoxShowWinlabsNetGraphic.Checked = Properties.Settings.Default.ShowWinLabsGraphic;
        }

        private void SaveSettings()
        {
            Properties.Settings.Default.ShowWinLabsGraphic = checkBoxShowWinlabsNetGraphic.Checked;
            Properties.Settings.Default.Save();
        }

        private void AssociationOptions_Activated(object sender, EventArgs e)
        {
            _presenter.Activated();
        }

        private void AssociationOptions_Click(object sender, EventArgs e)
        {
            _presenter.Activated();
        }

        private void AssociationOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            _presenter.Closed();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The graphic setting is saved separately from the presenter's save.
            SaveSettings();
            var viewModel = BindingView.GetBoundViewModel();
            viewModel.IsWinterOnly = radioButtonWinterOnly.Checked;
            viewModel.IsSummerOnly = radioButtonSummerOnly.Checked;
            viewModel.IsSummerAndWinter = radioButtonWinterAndSummer.Checked;
            viewModel.IsSummerIfNotWinter = radioButtonSummerIfNoWinter.Checked;
            _presenter.Save();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkBoxShowWinlabsNetGraphic_Click(object sender, EventArgs e)
        {

        }
    }
}
