using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Association
{
    /// <summary>
    /// One association official: the person (the embedded person detail) with the role and the
    /// dates of the term (AssociationOfficialDetailPresenter); both are saved together.
    /// </summary>
    public partial class AssociationOfficer : BaseForm, IAssociationOfficialDetailView
    {
        private readonly AssociationOfficialDetailPresenter _presenter;

        public AssociationOfficer()
        {
            InitializeComponent();

            // The caller sets the person's new role before the form is shown, so the person
            // detail is there from the start.
            PersonDetailView = personDetailControl1;

            _presenter = ServiceLocator.GetPresenter<AssociationOfficialDetailPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<AssociationOfficialDetailViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        public IValidatingView<AssociationOfficialDetailViewModel> ValidatingView { get; set; }

        public IBindingView<AssociationOfficialDetailViewModel> BindingView { get; set; }

        public IPersonDetailView PersonDetailView { get; set; }

        public EventHandler<AssociationOfficialSavedEventArgs> ItemSaved { get; set; }

        public long? OfficialId { get; set; }

        public long? CopyOfficialId { get; set; }

        private void AssociationOfficer_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            comboBoxRole.Enabled = BindingView.GetBoundViewModel().CanChangeRole;
        }

        private void comboBoxRole_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Commits the chosen role before the presenter reads it.
            Validate();
            _presenter.RoleChanged();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
