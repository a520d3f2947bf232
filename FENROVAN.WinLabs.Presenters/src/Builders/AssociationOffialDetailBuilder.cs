using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Converters;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    /// <summary>
    /// Prepares the officer form for add, copy or edit, and maps the submitted form back onto an
    /// officer record.
    /// </summary>
    public class AssociationOffialDetailBuilder : ViewModelBuilder, IAssociationOffialDetailBuilder
    {
        private readonly ILocalAssociationOfficialService _localAssociationOfficialService;
        private readonly IAssociationOfficialRolesService _associationOfficialRolesService;
        private readonly IChoiceToSimpleLookupConverter _choiceToSimpleLookupConverter;

        public AssociationOffialDetailBuilder(ILocalAssociationOfficialService localAssociationOfficialService,
            ILookupService lookupService,
            IAssociationOfficialRolesService associationOfficialRolesService,
            IChoiceToSimpleLookupConverter choiceToSimpleLookupConverter)
        {
            _localAssociationOfficialService = localAssociationOfficialService;
            _associationOfficialRolesService = associationOfficialRolesService;
            _choiceToSimpleLookupConverter = choiceToSimpleLookupConverter;
            // _lookupService is declared on the ViewModelBuilder base, so it is assigned here
            // rather than held as a field of this class.
            _lookupService = lookupService;
        }

        /// <summary>
        /// Creates a new <see cref="AssociationOfficialDetailViewModel"/> instance
        /// </summary>
        /// <param name="officialId">The Id of an existing official. If null a new official will be created.</param>
        /// <param name="copyOfficialId">The official to copy. This is used in situations where a new official must be created and the other details are mostly the same in another official record. If both officialId and copyOfficialId are supplied officialId will be used.</param>
        /// <returns></returns>
        public AssociationOfficialDetailViewModel GetViewModel(long? officialId, long? copyOfficialId)
        {
            var viewModel = new AssociationOfficialDetailViewModel();

            // get roles 
            var roles = _associationOfficialRolesService.GetSortedValidRoles();
            // An officialId takes priority, so a copyOfficialId passed alongside it is ignored.
            if (officialId.HasValue)
            {
                var official = _localAssociationOfficialService.Get(officialId.Value, true);
                if (official == null)
                {
                    throw new Exception("Officer not found");
                }

                viewModel.OfficialId = officialId.Value;
                viewModel.PersonId = official.PersonId;
                viewModel.ElectedOn = official.ElectedOnDate;
                viewModel.BeginningOfTerm = official.GoodFromDate;
                // The original term and cosigner dates are kept next to the editable ones, so the
                // form can tell which dates the user has changed.
                viewModel.BeginningOfTermOriginalDate = official.GoodFromDate;
                viewModel.EndOfTerm = official.GoodThroughDate;
                viewModel.EndOfTermOriginalDate = official.GoodThroughDate;
                viewModel.CoSignerFrom = official.CosignerFromDate;
                viewModel.CoSignerFromOriginalDate = official.CosignerFromDate;
                viewModel.CoSignerTill = official.CosignerThroughDate;
                viewModel.CoSignerTillOriginalDate = official.CosignerThroughDate;
                viewModel.Role = official.Role;
                // An existing officer's role is fixed, and only new or copied officers may choose
                // one.
                viewModel.CanChangeRole = false;

                // if the officer has a role that is not in the valid list, add it so it can be displayed.
                var role = _associationOfficialRolesService.GetRole(official.Role);
                // Without this, an officer whose role is no longer valid would show an empty role.
                // A null lookup result is skipped, so an unknown code adds nothing to the list.
                if (role != null && !roles.Contains(role))
                {
                    roles.Add(role);
                }
            }
            else if (copyOfficialId.HasValue)
            {
                var other = _localAssociationOfficialService.Get(copyOfficialId.Value, true);
                if (other == null)
                {
                    // this shouldn't happen, but anyway
                    throw new Exception("Officer not found");
                }

                // A copy takes only the person and possibly the role. The dates stay empty and
                // OfficialId stays 0, so saving it creates a new record.
                viewModel.PersonId = other.PersonId;
                viewModel.CanChangeRole = true; // this is a new official

                // check to see if this role is currently available to be assigned.
                var role = _associationOfficialRolesService.GetRole(other.Role);
                // The role is carried over only when it is still among the valid roles. Otherwise
                // the copy starts with no role selected.
                if (roles.Contains(role))
                {
                    viewModel.Role = other.Role;
                    
                    // _associationOfficialRolesService has names with spaces removed so make sure the original name is used
                    roles.Add(role);
                }
            }
            else
            {
                // this is a new official
                viewModel.CanChangeRole = true;
            }

            // set the roles on the model
            viewModel.Roles = ConvertRoles(roles);

            return viewModel;
        }


        /// <summary>
        /// An OfficialId of 0 means a new record, and any other value reloads the stored record so
        /// fields not on the form keep their values.
        /// </summary>
        public LocalAssociationOfficial GetOfficial(AssociationOfficialDetailViewModel viewModel)
        {
            LocalAssociationOfficial official;
            // create a new official if need be
            if (viewModel.OfficialId != 0)
            {
                official = _localAssociationOfficialService.Get(viewModel.OfficialId, true);
            }
            else
            {
                official = new LocalAssociationOfficial();
                // A new record starts with an empty Affiliation rather than null.
                official.Affiliation = "";
            }

            official.PersonId = viewModel.PersonId;
            // A missing elected date becomes DateTime.MinValue, not null, and the time of day is
            // dropped.
            official.ElectedOnDate = viewModel.ElectedOn.GetValueOrDefault().Date;
            // A missing beginning of term also becomes DateTime.MinValue. The end and cosigner
            // dates stay nullable and pass through unchanged.
            official.GoodFromDate = viewModel.BeginningOfTerm.GetValueOrDefault();
            official.GoodThroughDate = viewModel.EndOfTerm;
            official.CosignerFromDate = viewModel.CoSignerFrom;
            official.CosignerThroughDate = viewModel.CoSignerTill;
            official.Role = viewModel.Role;

            return official;
        }

        /// <summary>
        /// Convert roles to view models
        /// </summary>
        /// <param name="roles"></param>
        /// <returns></returns>
        private List<SimpleLookup> ConvertRoles(List<AssociationOfficers> roles)
        {
            return roles.Select(role => _choiceToSimpleLookupConverter.Convert(role)).ToList();
        }



    }
}
