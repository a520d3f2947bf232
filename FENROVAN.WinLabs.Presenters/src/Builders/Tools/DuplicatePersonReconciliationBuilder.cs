/*
 * Turns up to two person ids into a pair of side-by-side records for comparing possible
 * duplicates. GetViewModel calls GetPerson for each id it is given. GetPerson loads the person and
 * that person's current primary membership through the two services, then copies the stored person
 * fields onto the view model. The class keeps no state beyond its two services.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// Builds the side-by-side view of two people who may be the same person. A slot without a
    /// person (none given, or no longer stored) holds an empty person with Id 0.
    /// </summary>
    public class DuplicatePersonReconciliationBuilder : ViewModelBuilder, IDuplicatePersonReconciliationBuilder
    {
        private readonly IPersonService _personService;
        private readonly IBowlerMembershipService _bowlerMembershipService;

        public DuplicatePersonReconciliationBuilder(IPersonService personService, IBowlerMembershipService bowlerMembershipService)
        {
            _personService = personService;
            _bowlerMembershipService = bowlerMembershipService;
        }

        /// <summary>
        /// With only the first person given, the screen asks for the second one when it opens.
        /// </summary>
        public DuplicatePersonReconciliationViewModel GetViewModel(long? firstBowlerId, long? secondBowlerId = null)
        {
            // A missing id gives an empty DuplicatePersonViewModel rather than null, so both slots
            // are always set. For example, ids (5, null) open the search window, while (5, 7) and
            // (null, null) do not.
            var viewModel = new DuplicatePersonReconciliationViewModel
            {
                FirstPerson = firstBowlerId.HasValue ? GetPerson(firstBowlerId.Value) : new DuplicatePersonViewModel(),
                SecondPerson = secondBowlerId.HasValue ? GetPerson(secondBowlerId.Value) : new DuplicatePersonViewModel(),
                MustShowSearchWindowOnLoad = firstBowlerId.HasValue && !secondBowlerId.HasValue
            };
            return viewModel;
        }

        public DuplicatePersonViewModel GetPerson(long id)
        {
            Person person = _personService.Get(id, true);
            // An id that finds no stored person gives the same empty record as a slot with no id.
            if (person == null)
            {
                return new DuplicatePersonViewModel();
            }

            // Membership shows the product name of the current primary membership. It is an empty
            // string when there is no such membership or the membership has no product.
            BowlerMembership membership = _bowlerMembershipService.GetCurrentPrimaryMembership(person);
            // OriginalPerson keeps the loaded entity itself, next to the copied display fields.
            // Some fields are renamed on the way: MiddleInit becomes InitialName and Lineage
            // becomes NamePrefix.
            return new DuplicatePersonViewModel
            {
                OriginalPerson = person,
                Id = person.Id,
                NationalId = person.NationalId,
                Ssn = person.SSN,
                LastName = person.LastName,
                FirstName = person.FirstName,
                InitialName = person.MiddleInit,
                NamePrefix = person.Lineage,
                Address1 = person.Address1,
                Address2 = person.Address2,
                City = person.City,
                Country = person.Country,
                State = person.State,
                Zip = person.Zip,
                EveningPhone = person.EveningPhone,
                DayPhone = person.DaytimePhone,
                Email = person.EmailAddress,
                BirthDay = person.Birthdate,
                Gender = person.Gender,
                Membership = membership != null && membership.MembershipProduct != null ? membership.MembershipProduct.Name : ""
            };
        }
    }
}
