using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    /// <summary>
    /// Names and creates a new association database (AssociationNewPresenter); the new association
    /// is then opened with its properties.
    /// </summary>
    public partial class AssociationNew : BaseForm, IAssociationNewView
    {
        private readonly AssociationNewPresenter _presenter;

        public AssociationNew()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<AssociationNewPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<AssociationNewViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonCreate);
        }

        public IValidatingView<AssociationNewViewModel> ValidatingView { get; set; }

        public IBindingView<AssociationNewViewModel> BindingView { get; set; }

        private void AssociationNew_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            // Commits the name typed so far into the view model the presenter reads.
            Validate();
            var name = textBoxName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            // IsValidAssociationName is true when the name holds a character that is not allowed.
            if (_presenter.IsValidAssociationName(name))
            {
                SendWarningMessage("Only alphanumeric characters are allowed for the name (a-z, 0-9)");
                return;
            }

            if (_presenter.IsAssociationAlreadyExists())
            {
                SendWarningMessage("An association named " + name + " already exists.");
                return;
            }

            _presenter.Create();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
