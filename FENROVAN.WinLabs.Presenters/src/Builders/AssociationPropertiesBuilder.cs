/*
 * Moves the local association's stored properties into an editing view model and back again.
 * GetViewModel copies the stored fields, fills the state and country lists, and asks the official
 * search builder for the current cosigners. GetProperties loads the stored properties again and
 * overwrites them with the view model's values, so any stored property that the view model does
 * not carry keeps its value. GetCosigners asks the same search builder for the cosigner list on
 * its own.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class AssociationPropertiesBuilder : ViewModelBuilder, IAssociationPropertiesBuilder 
    {
        private readonly IAssociationOfficialSearchBuilder _searchBuilder;

        /// <summary>
        /// The lookup and local association services go to ViewModelBuilder, and the search builder
        /// is kept to supply cosigner lists.
        /// </summary>
        public AssociationPropertiesBuilder(ILocalAssociationService localAssociationService, ILookupService lookupService, IAssociationOfficialSearchBuilder searchBuilder):
            base(lookupService, localAssociationService)
        {
            _searchBuilder = searchBuilder;
        }

        public AssociationPropertiesViewModel GetViewModel()
        {
            var retValue = new AssociationPropertiesViewModel();

            var associationProperties = _localAssociationService.GetProperties();

            // Name and OriginalName both receive the trimmed stored name, so the loaded value
            // stays beside the editable one. AssociationName must not be null here, because Trim
            // is called on it.
            retValue.Name = associationProperties.AssociationName.Trim();
            retValue.OriginalName = associationProperties.AssociationName.Trim();
            retValue.Address1 = associationProperties.Address1;
            retValue.Address2 = associationProperties.Address2;
            retValue.ZipCode = associationProperties.Zip;
            retValue.City = associationProperties.City;
            retValue.Phone = associationProperties.Phone;
            retValue.Fax = associationProperties.Fax;
            retValue.Email = associationProperties.Email;
            // The stored state and country, together with the two prompt strings, are handed to
            // the inherited SetUpCountryStates.
            SetUpCountryStates(retValue, associationProperties.State, associationProperties.Country, "Select State", "Select Country");
            retValue.AffiliatedStates = _lookupService.GetStates("Select One");
            // ForeignRegionState is appended after the lookup's entries, which makes it one of the
            // choices for the affiliated state.
            retValue.AffiliatedStates.Add(_localAssociationService.ForeignRegionState);
            retValue.AffiliatedState = associationProperties.ActualState;
            retValue.FENROVANAssociationNo = associationProperties.FENROVANAssociationNo;
            retValue.FENROVANBankName = associationProperties.FENROVANBankName;
            retValue.FENROVANBondingAmount = associationProperties.FENROVANBondingAmount;
            // Cosigners are not read from the stored properties; they come from the official
            // search builder.
            retValue.Cosigners = _searchBuilder.GetCurrentCosigners();
            retValue.FENROVANMaximumDelegates = associationProperties.FENROVANMaximumDelegates;
            retValue.FENROVANAdjustedMaximumDelegates = associationProperties.FENROVANAdjustedMaximumDelegates;
            retValue.AdultDues = associationProperties.AdultDues;
            retValue.YouthDues = associationProperties.YouthDues;
            retValue.Officers = associationProperties.Officers;
            retValue.Directors = associationProperties.Directors;
            retValue.DirectorVacancies = associationProperties.DirectorVacancies;
            retValue.YouthDirectors = associationProperties.YouthDirectors;
            retValue.TestDatabaseFlag = associationProperties.TestDatabaseFlag;
            // The flag is copied a second time so the loaded value stays on
            // OriginalTestDatabaseFlag while TestDatabaseFlag is edited.
            retValue.OriginalTestDatabaseFlag = associationProperties.TestDatabaseFlag;

            // The website is trimmed only when it has a value; a null or empty stored value leaves
            // the view model's default in place.
            if (!string.IsNullOrEmpty(associationProperties.AssociationWebsite))
            {
                retValue.Website = associationProperties.AssociationWebsite.Trim();
            }
            
                   
            return retValue;
        }

        public LocalAssociationProperties GetProperties(AssociationPropertiesViewModel viewModel)
        {
            // The method starts from a fresh load instead of a new object, so stored properties
            // that are not assigned below keep their current values.
            LocalAssociationProperties associationProperties = _localAssociationService.GetProperties();

            associationProperties.AssociationName = viewModel.Name;
            associationProperties.Address1 = viewModel.Address1;
            associationProperties.Address2 = viewModel.Address2;
            associationProperties.City = viewModel.City;
            associationProperties.State = viewModel.State;
            associationProperties.Country = viewModel.Country;
            associationProperties.Zip = viewModel.ZipCode;
            associationProperties.Phone = viewModel.Phone;
            associationProperties.Fax = viewModel.Fax;
            associationProperties.Email = viewModel.Email;
            associationProperties.ActualState = viewModel.AffiliatedState;
            associationProperties.FENROVANAssociationNo = viewModel.FENROVANAssociationNo;
            associationProperties.FENROVANBankName = viewModel.FENROVANBankName;
            // Nullable inputs fall back to the default of their type, so a blank bonding amount or
            // a blank dues amount is saved as that default, such as zero for a number.
            associationProperties.FENROVANBondingAmount = viewModel.FENROVANBondingAmount.GetValueOrDefault();
            associationProperties.FENROVANMaximumDelegates = viewModel.FENROVANMaximumDelegates;
            associationProperties.FENROVANAdjustedMaximumDelegates = viewModel.FENROVANAdjustedMaximumDelegates;
            associationProperties.AdultDues = viewModel.AdultDues.GetValueOrDefault();
            associationProperties.YouthDues = viewModel.YouthDues.GetValueOrDefault();
            associationProperties.Officers = viewModel.Officers;
            associationProperties.Directors = viewModel.Directors;
            associationProperties.DirectorVacancies = viewModel.DirectorVacancies;
            associationProperties.YouthDirectors = viewModel.YouthDirectors;
            associationProperties.TestDatabaseFlag = viewModel.TestDatabaseFlag;
            // Name and Website are saved as entered, because the trimming done in GetViewModel is
            // not repeated on the way back.
            associationProperties.AssociationWebsite = viewModel.Website;

            return associationProperties;
        }

        public List<OfficialPersonBinding> GetCosigners()
        {
            // Returns the search builder's current cosigners without loading or changing the
            // stored properties.
            return _searchBuilder.GetCurrentCosigners();
        }
    }
}
