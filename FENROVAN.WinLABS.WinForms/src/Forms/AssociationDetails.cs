/*
 * Shows one association's details. The constructor gets a presenter for this view from the service
 * locator and builds binding and validation helpers over bindingSource1. The form's Load event
 * then hands control to the presenter's Load. Close only dismisses the form.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    /// <summary>
    /// Read-only details of one FENROVAN association (AssociationDetailsPresenter), opened from the
    /// association search for the record Id.
    /// </summary>
    public partial class AssociationDetails : BaseForm, IAssociationDetailsView
    {
        private readonly AssociationDetailsPresenter _presenter;

        public AssociationDetails()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<AssociationDetailsPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<AssociationDetailsViewModel>(bindingSource1);
            // This line must follow the BindingView assignment, because the validation control is
            // built from that binding view.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        public IValidatingView<AssociationDetailsViewModel> ValidatingView { get; set; }

        public IBindingView<AssociationDetailsViewModel> BindingView { get; set; }

        /// <summary>
        /// Plain auto-properties with no change notification; nothing in this form reads Id or
        /// NationalID itself.
        /// </summary>
        public long Id { get; set; }

        public long NationalID { get; set; }

        private void AssociationDetails_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
