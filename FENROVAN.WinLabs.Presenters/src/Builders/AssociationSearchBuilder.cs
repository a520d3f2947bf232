/*
 * Builds association lists for a search screen from everything IAssociationService returns,
 * filtering in memory with LINQ. The text search matches a prefix of the name or number, keeps
 * state and local associations with the FENROVAN affiliation and status A or H, narrows to the
 * current association's state when that association is a state association, and sorts the rows by
 * number. The country/state search filters on an exact country and state and applies the same type
 * and affiliation test. It applies none of the status filter, the state narrowing or the sort.
 * Both searches return rows built by Convert inside a SortableBindingList.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class AssociationSearchBuilder : ViewModelBuilder, IAssociationSearchBuilder
    {
        private readonly IAssociationService _associationService;

        public AssociationSearchBuilder(ILookupService lookupService, ILocalAssociationService localAssociationService, IAssociationService associationService)
        {
            _associationService = associationService;
            _lookupService = lookupService;
            _localAssociationService = localAssociationService;
        }

        public AssociationSearchViewModel GetViewModel()
        {
            var retValue = new AssociationSearchViewModel();
            // The form starts with no state or country selected and shows the "All States" and
            // "All Countries" prompts.
            SetUpCountryStates(retValue, null, null, "All States", "All Countries");
            return retValue;
        }

        public SortableBindingList<AssociationSearchDataViewModel> Search(string searchString)
        {
            IEnumerable<Association> associations = _associationService.Get();
            System.StringComparison compare = System.StringComparison.InvariantCultureIgnoreCase;
            if (!string.IsNullOrEmpty(searchString))
            {
                // The prefix test ignores case, uses the invariant culture, and runs on the name
                // and on the number's text. For example, "12" matches the numbers 12, 120 and
                // 1207, and also any name that begins with "12".
                associations = associations.Where(z => z.LocalAssociationName.StartsWith(searchString, compare) || z.LocalAssociationNo.ToString().StartsWith(searchString, compare) );
            }
            var associationTypes = new string[] { AssociationTypes.StateAssociation.Code, AssociationTypes.LocalAssociation.Code };
            // Keeps only state and local associations with the FENROVAN national affiliation.
            associations = associations.Where(z => associationTypes.Contains(z.AssociationType) && z.NationalAffiliation == Affiliations.FENROVAN.Code);
            associations = associations.Where(a => a.AssociationStatus == "A" || a.AssociationStatus == "H");
            // ToList materializes the filtered sequence once, before the current association is
            // fetched and the state filter is added.
            associations = associations.ToList();
            LocalAssociation association = _localAssociationService.GetAssociation();
            // For a state association, only rows whose AssociationState equals that association's
            // State remain; for any other type no further narrowing happens.
            if (association.AssociationType == AssociationTypes.StateAssociation.Code)
            {
                associations = associations.Where(z => z.AssociationState == association.State);
            }
            List<AssociationSearchDataViewModel> models = associations.Select(Convert).ToList();
            // Sorts ascending by number, using the difference cast to int: 12 minus 5 gives 7, a
            // positive result, so 5 comes before 12.
            models.Sort((x, y) => (int)(x.LocalAssociationNo - y.LocalAssociationNo));

            return new SortableBindingList<AssociationSearchDataViewModel>(models.ToList());
        }

        public SortableBindingList<AssociationSearchDataViewModel> Search(string country, string state)
        {
            IEnumerable<Association> associations = _associationService.Get();
          
            if (!string.IsNullOrEmpty(country))
            {
                associations = associations.Where(z => z.AssociationCountry == country);
            }
            if (!string.IsNullOrEmpty(state))
            {
                // This search filters on State, while the text search narrows on AssociationState.
                associations = associations.Where(z => z.State == state);
            }
            var associationTypes = new string[] { AssociationTypes.StateAssociation.Code, AssociationTypes.LocalAssociation.Code };
            associations = associations.Where(z => associationTypes.Contains(z.AssociationType) && z.NationalAffiliation == Affiliations.FENROVAN.Code);
            List<AssociationSearchDataViewModel> models = associations.Select(Convert).ToList();
            return new SortableBindingList<AssociationSearchDataViewModel>(models.ToList());
        }

        /// <summary>
        /// Copies the display fields and keeps the association itself on the row. The affiliation
        /// and type names are resolved from their codes, and each stays unset when its lookup
        /// returns null.
        /// </summary>
        private AssociationSearchDataViewModel Convert(Association association)
        {
            var model = new AssociationSearchDataViewModel();
            model.Id = association.Id;
            model.Association = association;
            Affiliations nationalAffiliation = Choice.Get<Affiliations>(association.NationalAffiliation);
            if (nationalAffiliation != null)
            {
                model.NationalAffiliation = nationalAffiliation.Name;
            }

            model.LocalAssociationNo = association.LocalAssociationNo;
            model.LocalAssociationName = association.LocalAssociationName;
            model.State = association.State;
            AssociationTypes associationType = association.AssociationTypeChoice;
            if (associationType != null)
            {
                model.AssociationTypeName = associationType.Name;
            }

            model.PresidentName = association.PresidentName;
            model.ManagerName = association.ManagerName;
            return model;
        }
    }
}
