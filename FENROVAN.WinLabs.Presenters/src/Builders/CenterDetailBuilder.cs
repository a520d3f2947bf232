/*
 * Maps a center record to and from the center detail form. GetViewModel fills the form from a
 * stored center, or leaves it blank for a new one, and sets up the state and country lists in both
 * cases. GetModel writes the form back onto the stored center, or onto a new Center.
 * UpdateViewModelFrom applies the result of a zip code lookup to the form's address fields.
 */
namespace FENROVAN.WinLabs.Presenters.Builders
{
    #region Namespaces

    using System;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.ViewModels;

    #endregion Namespaces

    public class CenterDetailBuilder : ViewModelBuilder, ICenterDetailBuilder
    {
        private readonly ICenterService _centerService;

        public CenterDetailBuilder(ICenterService centerService, ILookupService lookupService, ILocalAssociationService localAssociationService)
            : base(lookupService, localAssociationService)
        {
            _centerService = centerService;
        }

        public CenterDetailViewModel GetViewModel(long? centerId)
        {
            var viewModel = new CenterDetailViewModel();
            if (centerId.HasValue)
            {
                var center = _centerService.Get(centerId.Value, true);
                // A center id that is given but not found is an error, not a silent switch to a
                // blank form.
                if (center == null)
                    throw new Exception("Center not found");
                viewModel.Id = center.Id;
                viewModel.IsHidden = center.IsHidden;
                viewModel.Name = center.Name;
                viewModel.Address1 = center.Address1;
                viewModel.Address2 = center.Address2;
                viewModel.City = center.City;
                viewModel.ZipCode = center.Zip;
                viewModel.Phone = center.Phone;
                viewModel.Fax = center.Fax;
                viewModel.Lanes = center.Lanes;
                viewModel.DateLastInspected = center.DateLastInspected;
                viewModel.ManagerId = center.ManagerId;
                viewModel.OwnerId = center.OwnerId;
                viewModel.YearBookAbbrev = center.YearBookAbbrev;
                viewModel.XmitChangeFlag = center.XmitChangeFlag;
                viewModel.CertificationNo = center.CertificationNo;
                viewModel.EmailAddress = center.EmailAddress;
                viewModel.ManagerName = center.ManagerName;
                viewModel.OwnerName = center.OwnerName;
                // Youth and traveling centers count as system centers.
                viewModel.IsSystemCenter = center.IsYouth || center.IsTraveling; 
                
                // State and country are not copied as plain fields; they go through
                // SetUpCountryStates along with the placeholder texts for the two dropdowns.
                SetUpCountryStates(viewModel, center.State, center.Country, "Select State", "Select Country");
            }
            else
            {
                SetUpCountryStates(viewModel, "", "", "Select State", "Select Country");
            }

            // Computed after both branches. For a new center IsSystemCenter keeps its default of
            // false, so the name stays editable.
            viewModel.CanEditName = !viewModel.IsSystemCenter;

            return viewModel;
        }

        public Center GetModel(CenterDetailViewModel viewModel)
        {
            Center center;
            if (viewModel.Id.HasValue)
            {
                // An existing center is loaded first so that fields the form does not carry, such
                // as IsYouth and IsTraveling, keep their stored values.
                center = _centerService.Get(viewModel.Id.Value, true);
                if (center == null)
                    throw new Exception("Center not found");
            }
            else
            {
                center = new Center();
            }

            center.IsHidden = viewModel.IsHidden;
            center.Name = viewModel.Name;
            center.Address1 = viewModel.Address1;
            center.Address2 = viewModel.Address2;
            center.City = viewModel.City;
            center.State = viewModel.State;
            center.Zip = viewModel.ZipCode;
            center.Phone = viewModel.Phone;
            center.Fax = viewModel.Fax;
            center.Lanes = viewModel.Lanes;
            center.DateLastInspected = viewModel.DateLastInspected;
            center.ManagerId = viewModel.ManagerId;
            center.OwnerId = viewModel.OwnerId;
            center.YearBookAbbrev = viewModel.YearBookAbbrev;
            center.XmitChangeFlag = viewModel.XmitChangeFlag;
            // A blank certification number on the form is saved as 0.
            center.CertificationNo = viewModel.CertificationNo.GetValueOrDefault();
            center.EmailAddress = viewModel.EmailAddress;
            center.Country = viewModel.Country;
            center.ManagerName = viewModel.ManagerName;
            center.OwnerName = viewModel.OwnerName;
    
            return center;
        }

        /// <summary>
        /// Replaces zip, city, state and country from the lookup result, overwriting whatever the
        /// user had typed.
        /// </summary>
        public void UpdateViewModelFrom(CenterDetailViewModel viewModel, ZipCodeEventArgs args)
        {
            viewModel.ZipCode = args.Code;
            viewModel.City = args.City;                      
            viewModel.State = args.State;                    
            viewModel.Country = args.Country;
        }
    }
}
