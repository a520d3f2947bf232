using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// Puts two people side by side for the duplicate person tool. Without a second id the second
    /// slot is empty and the screen opens the search for it.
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

        public DuplicatePersonReconciliationViewModel GetViewModel(long? firstBowlerId, long? secondBowlerId = null)
        {
            var viewModel = new DuplicatePersonReconciliationViewModel();
            viewModel.FirstPerson = firstBowlerId.HasValue ? GetPerson(firstBowlerId.Value) : new DuplicatePersonViewModel();
            viewModel.SecondPerson = secondBowlerId.HasValue ? GetPerson(secondBowlerId.Value) : new DuplicatePersonViewModel();
            viewModel.MustShowSearchWindowOnLoad = !secondBowlerId.HasValue;
            return viewModel;
        }

        /// <summary>
        /// The person's details as stored, and the product of the current primary membership.
        /// </summary>
        public DuplicatePersonViewModel GetPerson(long id)
        {
            Person person = _personService.Get(id, true);
            var viewModel = new DuplicatePersonViewModel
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
                Gender = person.Gender
            };

            BowlerMembership membership = _bowlerMembershipService.GetCurrentPrimaryMembership(person.Id);
            if (membership != null && membership.MembershipProduct != null)
            {
                viewModel.Membership = membership.MembershipProduct.Name;
            }
            return viewModel;
        }
    }
}
