/*
 * Builds the view model for an association details view and looks up associations by national id.
 * It overrides two hooks of BindingBasePresenter: one returns the assigned View and the other asks
 * the builder for a model keyed on that view's Id. View must be assigned before either hook runs,
 * or the Id lookup fails. GetAssociation passes straight through to the association service.
 */
#region Using Directives

using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

#endregion Using Directives

namespace FENROVAN.WinLabs.Presenters
{
    public class AssociationDetailsPresenter : BindingBasePresenter<AssociationDetailsViewModel>
    {
        #region Member Variables


        private readonly IAssociationService _associationService;
        private readonly IAssociationDetailsBuilder _builder;

        #endregion Member Variables

        #region Construction

        public AssociationDetailsPresenter(
            IAssociationService associationService,
            IAssociationDetailsBuilder builder)
        {
            _associationService = associationService;
            _builder = builder;
        }

        #endregion Construction

        #region Public Properties

        public IAssociationDetailsView View { get; set; }

        #endregion Public Properties

        #region Overrides


        protected override AssociationDetailsViewModel GetViewModelBindings()
        {
            // The view's Id is read anew on each call, so a rebound view yields a model for its
            // current Id.
            return _builder.GetViewModel(this.View.Id);
        }
        protected override IBindingValidatingView<AssociationDetailsViewModel> GetView()
        {
            return View;
        }

        #endregion Overrides

        public Association GetAssociation(Int64 nationalId)
        {
            return _associationService.GetByNationalId(nationalId);
        }
    }
}
