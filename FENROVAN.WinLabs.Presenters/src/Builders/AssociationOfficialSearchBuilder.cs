/*
 * Builds the model for the official search screen and runs searches with it. GetViewModel seeds
 * the role choices with an "All" entry and turns on the current-only filter. Search takes the
 * filled-in model, filters every official from the service, converts each one to a person binding
 * and orders the results by role. Filtering happens in two stages: first on the official records
 * (current status, role), then on the converted bindings (first and last name), because names come
 * only from the person lookup done during conversion. Role order follows each role's position in
 * the service's sorted valid-role list, and first name breaks ties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Converters;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    /// <summary>
    /// Builds viewmodels for the AssociationOfficialSearchForm.
    /// </summary>
    public class AssociationOfficialSearchBuilder: ViewModelBuilder, IAssociationOfficialSearchBuilder
    {
        private readonly ILocalAssociationOfficialService _localAssociationOfficialService;
        private readonly IPersonService _personService;
        private readonly IAssociationOfficialRolesService _associationOfficialRolesService;
        private readonly IChoiceToSimpleLookupConverter _choiceToSimpleLookupConverter;

        public AssociationOfficialSearchBuilder(ILocalAssociationOfficialService localAssociationOfficialService,
            IPersonService personService,
            IAssociationOfficialRolesService associationOfficialRolesService,
            IChoiceToSimpleLookupConverter choiceToSimpleLookupConverter)
        {
            
            _localAssociationOfficialService = localAssociationOfficialService;
            _personService = personService;
            _associationOfficialRolesService = associationOfficialRolesService;
            _choiceToSimpleLookupConverter = choiceToSimpleLookupConverter;
        }


        /// <summary>
        /// Create the neccessary viewmodel for the search page
        /// </summary>
        /// <returns></returns>
        public AssociationOfficialSearchViewModel GetViewModel()
        {
            var viewModel = new AssociationOfficialSearchViewModel();

            var roles = _associationOfficialRolesService.GetSortedValidRoles();
            viewModel.Roles = roles.Select(role => _choiceToSimpleLookupConverter.Convert(role)).ToList();
            // "All" goes first so it is the default choice; FilterOfficialPersons treats it, like
            // an empty role, as no role filter.
            viewModel.Roles.Insert(0, new SimpleLookup(AllRole, AllRole));
            viewModel.Role = AllRole;
            viewModel.ShowCurrentAvailableOfficials = true;

            return viewModel;
        }

        public SortableBindingList<OfficialPersonBinding> Search(AssociationOfficialSearchViewModel viewModel)
        {
            // Every official is fetched, and all of the filtering below happens in memory.
            IEnumerable<LocalAssociationOfficial> list = _localAssociationOfficialService.Get();

            // first we perform the filters that can be performed by LocalAssociationOfficial
            List<OfficialPersonBinding> viewList = FilterOfficialPersons(viewModel, list);
            
            // now we can sort so as to exclude the original list filters
            viewList.Sort(SortByRole);

            // convert and sort the list and return
            var bindingList = new SortableBindingList<OfficialPersonBinding>(viewList);
            var properties = new ObjectProperties<OfficialPersonBinding>();
            // Registers SortByRole for the Role property, so sorting the binding list by that
            // column keeps the same role-list order as the initial sort.
            bindingList.AddPropertyComparer(properties.Name(o => o.Role), SortByRole);

            return bindingList;
        }

        /// <summary>
        /// Perform the filter when the database official list is converted to the view
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<OfficialPersonBinding> FilterOfficialPersons(AssociationOfficialSearchViewModel viewModel, IEnumerable<LocalAssociationOfficial> list)
        {
            // set up some pre-filter options before we convert to the viewmodels
            if (viewModel.ShowCurrentAvailableOfficials)
            {
                // Where is deferred, so this test and the role test run only when the list is
                // materialised for conversion below.
                list = list.Where(IsCurrentOfficial);
            }

            if (!string.IsNullOrEmpty(viewModel.Role) && viewModel.Role != AllRole)
            {
                // The role filter matches against the stored role code with ContainsMatch; an
                // empty role or "All" skips it entirely.
                list = list.Where(x => x.Role.ContainsMatch(viewModel.Role));
            }

            // turn the officials into view models
            var viewList = ConvertToViewModels(list.ToList());
            
            // now we do some additional filtering after we have the viewmodels
            if (!string.IsNullOrEmpty(viewModel.FirstName))
            {
                // Name filters must run on the converted bindings, since FirstName and LastName
                // are filled from the person record loaded in CovertOfficer.
                viewList = viewList.Where(x => x.FirstName.ContainsMatch(viewModel.FirstName)).ToList();
            }

            if (!string.IsNullOrEmpty(viewModel.LastName))
            {
                viewList = viewList.Where(x => x.LastName.ContainsMatch(viewModel.LastName)).ToList();
            }
            return viewList;
        }

        /// <summary>
        /// Determine if the given datebase LocalAssociationOfficial should be classified as 'current' or not.
        /// </summary>
        /// <param name="official"></param>
        /// <returns></returns>
        public bool IsCurrentOfficial(LocalAssociationOfficial official)
        {
            // An official counts as current only when elected and today falls within the term, and
            // a null end date means the term is open. Example: GoodFromDate last month and
            // GoodThroughDate yesterday gives false.
            return official.ElectedOnDate != null &&                            // has been elected                                                 
                   official.GoodFromDate <= DateTime.Today &&                   // current good from date is less than or equal to today
                   (official.GoodThroughDate == null ||                         // there is no end date on service
                    official.GoodThroughDate >= DateTime.Today);                // the end date is greater than or equal to today
        }

    
        /// <summary>
        /// The service decides which officials are current cosigners; this method only converts
        /// them to bindings carrying their person names.
        /// </summary>
        public List<OfficialPersonBinding> GetCurrentCosigners()
        {
            var officers = _localAssociationOfficialService.GetCurrentCosigners();
            var bindingList = this.ConvertToViewModels(officers.ToList());

            return bindingList;
        }


        /// <summary>
        /// Converts a database Association LocalAssociationOfficial to a viewmodel LocalAssociationOfficial
        /// </summary>
        /// <param name="dbOfficer"></param>
        /// <returns></returns>
        public OfficialPersonBinding CovertOfficer(LocalAssociationOfficial dbOfficer)
        {
            var output = new OfficialPersonBinding();
            // Person Id and names come from the person record, with one lookup for each official
            // converted.
            var person = _personService.Get(dbOfficer.PersonId, true);
            output.PersonId = person.Id;
            output.FirstName = person.FirstName;
            output.LastName = person.LastName;
            output.Id = dbOfficer.Id;
            output.LocalAssociationId = dbOfficer.LocalAssociationId;
            output.Affiliation = dbOfficer.Affiliation;
            output.CosignerFromDate = dbOfficer.CosignerFromDate;
            output.CosignerThroughDate = dbOfficer.CosignerThroughDate;
            output.DelegateOfficerRole = dbOfficer.DelegateOfficerRole;
            output.ElectedOnDate = dbOfficer.ElectedOnDate;
            output.GoodFromDate = dbOfficer.GoodFromDate;
            output.GoodThroughDate = dbOfficer.GoodThroughDate;
            var role = _associationOfficialRolesService.GetRole(dbOfficer.Role);
            // When the role service does not know the stored role code, Role and RoleCode stay
            // unset, and SortByRole then finds no index for that binding.
            if (role != null)
            {

                output.Role = role.Name;
                output.RoleCode = dbOfficer.Role;
            }

            return output;
        }



        #region private



        /// <summary>
        /// Sentinel placed first in the role choices; FilterOfficialPersons compares against it to
        /// mean no role filter.
        /// </summary>
        private static readonly string AllRole = "All";

        private int SortByRole(OfficialPersonBinding x, OfficialPersonBinding y)
        {
            // The sorted role list is fetched again on each comparison, and a role's index in it
            // sets its rank.
            var roles = _associationOfficialRolesService.GetSortedValidRoles();

            // IndexOf gives -1 for a role that is not in the valid list or was not found, so such
            // officials sort ahead of every valid role. Example: indexes 2 and 0 give 2, so y
            // comes first.
            int xIndex = roles.IndexOf(_associationOfficialRolesService.GetRole(x.RoleCode));
            int yIndex = roles.IndexOf(_associationOfficialRolesService.GetRole(y.RoleCode));
            int roleDiff = xIndex - yIndex;

            if (roleDiff != 0)
            {
                return roleDiff;
            }

            // When the role rank is equal, a culture-sensitive comparison of first names decides
            // the order.
            return String.Compare(x.FirstName, y.FirstName);
        }

        private List<OfficialPersonBinding> ConvertToViewModels(List<LocalAssociationOfficial> officials)
        {
             List<OfficialPersonBinding> output = new List<OfficialPersonBinding>();
            foreach (var dbOfficer in officials)
            {
               
                var viewOfficer = CovertOfficer(dbOfficer);
                output.Add(viewOfficer);
            }

            return output;
        }

        /// <summary>
        /// Applies optional criteria lazily, each only when set. Affiliation uses ContainsMatch.
        /// Each date criterion keeps bindings whose date is on or after it, and bindings with a
        /// null date are dropped, except for GoodFromDate, which has no null test.
        /// </summary>
        private static IEnumerable<OfficialPersonBinding> PerformOtherFilters(AssociationOfficialSearchViewModel viewModel,
            IEnumerable<OfficialPersonBinding> list)
        {
            if (!string.IsNullOrEmpty(viewModel.Affiliation))
            {
                list = list.Where(x => x.Affiliation.ContainsMatch(viewModel.Affiliation));
            }

            if (viewModel.GoodFromDate != null)
            {
                list = list.Where(x => x.GoodFromDate >= viewModel.GoodFromDate);
            }
            if (viewModel.GoodThroughDate != null)
            {
                list = list.Where(x => x.GoodThroughDate != null && x.GoodThroughDate >= viewModel.GoodThroughDate);
            }

            if (viewModel.CosignerFromDate != null)
            {
                list = list.Where(x => x.CosignerFromDate != null && x.CosignerFromDate >= viewModel.CosignerFromDate);
            }
            if (viewModel.CosignerThroughDate != null)
            {
                list = list.Where(x => x.CosignerThroughDate != null && x.CosignerThroughDate >= viewModel.CosignerThroughDate);
            }

            if (viewModel.ElectedOnDate != null)
            {
                list = list.Where(x => x.ElectedOnDate != null && x.ElectedOnDate >= viewModel.ElectedOnDate);
            }
            return list;
        }
        #endregion
    }



}
