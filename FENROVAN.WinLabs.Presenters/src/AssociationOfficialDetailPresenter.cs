/*
 * Edits or creates an association official together with the person record held in the embedded
 * person view. The builder supplies the view model from the view's official and copy-official ids,
 * and after binding, the embedded view loads the bound person. Saving runs inside one transaction
 * scope: a new person is saved first to obtain an id, then the official is saved through the
 * service, and an existing person is saved only after the official succeeds. When the official is
 * rejected, some term and cosigner dates revert to their original values. On success, ItemSaved is
 * raised, the view closes and the scope completes. RoleChanged shows a one-time note for delegate
 * roles and fills in a missing end of term.
 */
using System;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class AssociationOfficialDetailPresenter : SavingPresenter<AssociationOfficialDetailViewModel>
    {
        private readonly IAssociationOffialDetailBuilder _builder;
        private readonly ILocalAssociationOfficialService _officialService;        
        private readonly IAssociationOfficialRolesService _roleService;
        private readonly ILeagueSeasonService _leagueSeasonService;

        public IAssociationOfficialDetailView View { get; set; }

        /// <summary>
        /// Set the first time a delegate or alternate delegate role is chosen, so the information
        /// message appears only once per presenter instance.
        /// </summary>
        private bool _gaveDelegateMessage;

        public AssociationOfficialDetailPresenter( IAssociationOffialDetailBuilder builder, ILocalAssociationOfficialService officialService, IAssociationOfficialRolesService roleService, ILeagueSeasonService leagueSeasonService)
        {
            _builder = builder;
            _officialService = officialService;            
            _roleService = roleService;
            _leagueSeasonService = leagueSeasonService;
        }

        protected override AssociationOfficialDetailViewModel GetViewModelBindings()
        {        
            return _builder.GetViewModel(View.OfficialId, View.CopyOfficialId);
        }

        protected override void AfterBindingAction(AssociationOfficialDetailViewModel viewModel)
        {
            View.PersonDetailView.PersonId = viewModel.PersonId;
            View.PersonDetailView.LoadDetail();
        }

        protected override IBindingValidatingView<AssociationOfficialDetailViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Only the embedded person controls are validated; the view model argument is not
        /// examined.
        /// </summary>
        protected override bool Validate(AssociationOfficialDetailViewModel viewModel)
        {
            bool okToSave;            
            okToSave = View.PersonDetailView.ValidatingView.ValidateControls();
            return okToSave;
        }
                
        protected override BaseResponse SaveViewModel(AssociationOfficialDetailViewModel viewModel)
        {
            using (var scope = TransactionUtils.CreateTransactionScope())
            {
                LocalAssociationOfficial official = _builder.GetOfficial(viewModel);
                // The person id from the person view replaces whatever the builder put on the
                // official.
                official.PersonId = View.PersonDetailView.PersonId;

                // A person id equal to EntityBase.NewId means the person does not exist yet. It is
                // saved first, and its assigned id is copied onto the official before the official
                // is saved.
                bool newOfficial = official.PersonId == EntityBase.NewId;

                if (newOfficial)
                {
                    bool success = View.PersonDetailView.Save();
                    if (!success)
                    {
                        // Returning here skips scope.Complete(), so the transaction is left
                        // uncompleted.
                        return BaseResponse.Failure;
                    }
                    official.PersonId = View.PersonDetailView.PersonId;
                }                

                SaveResponse response = _officialService.Save(official);
                if (!response.IsSuccessful)
                {
                    // Each rejected date that has a recorded original value is put back. For
                    // example, an invalid GoodFromDate restores BeginningOfTerm from
                    // BeginningOfTermOriginalDate. Dates without an original value, or not listed
                    // as invalid, keep what the user entered.
                    var invalidProperties = new ObjectPropertyList<LocalAssociationOfficial>(response.InvalidProperties);

                    if (invalidProperties.Contains(o => o.GoodFromDate))
                    {
                        if (viewModel.BeginningOfTermOriginalDate != null)
                        {
                            viewModel.BeginningOfTerm = viewModel.BeginningOfTermOriginalDate;
                        }
                    }

                    if (invalidProperties.Contains(o => o.GoodThroughDate))
                    {
                        if (viewModel.EndOfTermOriginalDate != null)
                        {
                            viewModel.EndOfTerm = viewModel.EndOfTermOriginalDate;
                        }
                    }

                    if (invalidProperties.Contains(o => o.CosignerFromDate))
                    {
                        if (viewModel.CoSignerFromOriginalDate != null)
                        {
                            viewModel.CoSignerFrom = viewModel.CoSignerFromOriginalDate;
                        }
                    }

                    if (invalidProperties.Contains(o => o.CosignerThroughDate))
                    {
                        if (viewModel.CoSignerTillOriginalDate != null)
                        {
                            viewModel.CoSignerTill = viewModel.CoSignerTillOriginalDate;
                        }
                    }

                    return response;
                }

                // An existing person is saved only after the official has saved successfully, so a
                // rejected official also leaves the person unsaved.
                if ( !newOfficial)
                {
                    bool success  = View.PersonDetailView.Save();
                    if (!success)
                    {
                        return BaseResponse.Failure;
                    }
                }

                // Listeners are notified before the view closes and before the transaction is
                // completed.
                if (View.ItemSaved != null)
                {
                    View.ItemSaved(this, new AssociationOfficialSavedEventArgs { Official = official });
                }

                View.Close();
                scope.Complete();

                return response;                
            }
        }                

        public void RoleChanged()
        {
            AssociationOfficialDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            AssociationOfficers role = _roleService.GetRole(viewModel.Role);
            // When GetRole returns null, the role change has no effect.
            if (role != null)
            {
                if (role == AssociationOfficers.Delegate || role == AssociationOfficers.AlternateDelegate)
                {
                    if (!_gaveDelegateMessage)
                    {
                        _gaveDelegateMessage = true;
                        View.SendInformationMessage(@"Please enter only the delegates and alternate delegates who are planning to attend the next national convention.  Local and state delegates should not be entered.");
                    }
                    // Only an empty end of term is filled, using the To end of the range that
                    // GetBowlingYearRange returns; a date already entered is kept.
                    if(viewModel.EndOfTerm == null)
                    {
                        DateRange dates = _leagueSeasonService.GetBowlingYearRange();
                        viewModel.EndOfTerm = dates.To;
                    }
                }
            }            
        }
    }
}
