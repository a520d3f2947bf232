/*
 * Builds the person detail view model from a stored person and maps an edited view model back onto
 * a person entity. The public GetViewModel overloads differ only in which context they pass to the
 * private builder: a league, a tournament, a new role, or none. The private builder fills the
 * lookup lists and either copies the person's fields or, for a new person, applies the local
 * association's default gender. It then asks the validation service whether updates are allowed in
 * that context. GetPerson is the reverse mapping and saves nothing.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class PersonDetailBuilder : ViewModelBuilder, IPersonDetailBuilder
    {
        private readonly IPersonService _personService;
        private readonly IPersonValidationService _personValidationService;

        /// <summary>
        /// The lookup and local association services are handed to the base constructor; this class
        /// reads _lookupService and _localAssociationService, which it does not declare.
        /// </summary>
        public PersonDetailBuilder(IPersonService personService, ILookupService lookupService, ILocalAssociationService localAssociationService,
                                   IZipCodeService zipCodeService, IPersonValidationService personValidationService)
            : base(lookupService, localAssociationService)
        {
            _personService = personService;
            _personValidationService = personValidationService;
        }

        public PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, Tournament tournament)
        {
            return GetViewModel(personId, enabled, isChangeable, null, tournament, null);
        }

        public PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, League league)
        {
            return GetViewModel(personId, enabled, isChangeable, league, null, null);
        }

        public PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, Role newRole)
        {
            return GetViewModel(personId, enabled, isChangeable, null, null, newRole);
        }

        public PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable)
        {
            return GetViewModel(personId, enabled, isChangeable, null, null, null);
        }

        /// <summary>
        /// Get may return null, and each later step handles that: the field copy is skipped and
        /// SetEnabledStatus receives the null person.
        /// </summary>
        private PersonDetailViewModel GetViewModel(long personId, bool enabled, bool isChangeable, League league, Tournament tournament, Role newRole)
        {
            var person = _personService.Get(personId, true);
            var viewModel = new PersonDetailViewModel
                            {
                                SuspensionTypes = new List<SimpleLookup>()
                            };

            // The suspension list is built here rather than looked up, with a blank entry first
            // and then the two SuspensionChoices values.
            viewModel.SuspensionTypes.Add(new SimpleLookup("", ""));
            viewModel.SuspensionTypes.Add(new SimpleLookup(SuspensionChoices.MayNotHoldOffice.Name, SuspensionChoices.MayNotHoldOffice.Code));
            viewModel.SuspensionTypes.Add(new SimpleLookup(SuspensionChoices.MayNotBowlOrHoldOffice.Name, SuspensionChoices.MayNotBowlOrHoldOffice.Code));

            viewModel.Genders = _lookupService.GetGenderCodes("");
            // A blank gender entry is put at the top of the looked-up list; the new-person
            // fallback below reads from this list.
            viewModel.Genders.Insert(0, new SimpleLookup(string.Empty));

            if (person != null)
            {
                viewModel.PersonId = person.Id;
                viewModel.LastName = person.LastName;
                viewModel.FirstName = person.FirstName;
                viewModel.MiddleInit = person.MiddleInit;
                viewModel.Lineage = person.Lineage;
                viewModel.NationalIDPrefix = person.NationalIDPrefix;
                viewModel.NationalIDSuffix = person.NationalIDSuffix;
                viewModel.OriginalNationalId = viewModel.NationalId;
                viewModel.SSN = person.SSN;
                // The Original values keep the loaded SSN and first address line next to the
                // editable copies.
                viewModel.OriginalSSN = person.SSN;
                viewModel.Address1 = person.Address1;
                viewModel.OriginalAddress1 = person.Address1;    
                viewModel.Address2 = person.Address2;
                viewModel.ZipCode = person.Zip;
                viewModel.City = person.City;
                viewModel.State = person.State;
                viewModel.Country = person.Country;
                viewModel.DaytimePhone = person.DaytimePhone;
                viewModel.EveningPhone = person.EveningPhone;
                viewModel.EmailAddress = person.EmailAddress;
                viewModel.Birthdate = person.Birthdate;
                viewModel.Gender = person.Gender;
                viewModel.PrimaryMembershipId = person.PrimaryMembershipId;
                viewModel.ExcludeFromMailings = person.ExcludeFromMailings;
                viewModel.ExcludeFromEmail = person.ExcludeFromEmail;
                viewModel.SuspensionDate = person.SuspensionDate;
                viewModel.DeceasedDate = person.DeceasedDate;
                viewModel.SuspensionType = person.SuspensionType;
            }
            else
            {
                // A new person takes the local association's default gender when one is set.
                // Otherwise the gender is the Code of the first entry whose Name is empty, or null
                // if no entry has an empty Name.
                var association = _localAssociationService.GetAssociation();
                if (!string.IsNullOrEmpty(association.DefaultGender))
                {
                    viewModel.Gender = association.DefaultGender;
                }
                else
                {
                    viewModel.Gender = viewModel.Genders.Where(g => g.Name == string.Empty).Select(g => g.Code).FirstOrDefault();
                }    
            }
            SetEnabledStatus(enabled, isChangeable, person, viewModel, league, tournament, newRole);
            // Country and state lists are set up after State and Country are filled, so the
            // person's current values are passed in along with the prompt texts.
            SetUpCountryStates(viewModel, viewModel.State, viewModel.Country, "Select State", "Select Country");
            return viewModel;
        }

        /// <summary>
        /// Contexts are checked in the order league, tournament, new role, none, and only the first
        /// non-null one is used; each public overload sets at most one. If updates are refused,
        /// Enabled and IsChangeable are both forced to false whatever the caller asked; for
        /// example, enabled true gives Enabled false. Otherwise the caller's two values are used as
        /// given.
        /// </summary>
        private void SetEnabledStatus(bool enabled, bool isChangeable, Person person,
                                      PersonDetailViewModel viewModel, League league, Tournament tournament, Role newRole)
        {
            bool isEnabled;
            if (league != null)
            {
                isEnabled = _personValidationService.AllowsUpdates(person, league);
            }
            else if (tournament != null)
            {
                isEnabled = _personValidationService.AllowsUpdates(person, tournament);
            }
            else if (newRole != null)
            {
                isEnabled = _personValidationService.AllowsUpdates(person, newRole);
            }
            else
            {
                isEnabled = _personValidationService.AllowsUpdates(person);    
            }

            if (!isEnabled)
            {
                viewModel.Enabled = false;
                viewModel.IsChangeable = false;
            }
            else
            {
                viewModel.Enabled = enabled;
                viewModel.IsChangeable = isChangeable;
            }
        }

        /// <summary>
        /// Loads the stored person or starts a new one, then overwrites it with the edited fields;
        /// PersonId, PrimaryMembershipId and the Original values are not written back.
        /// </summary>
        public Person GetPerson(PersonDetailViewModel viewModel)
        {
            var person = _personService.Get(viewModel.PersonId, true) ?? new Person();
            person.Address1 = viewModel.Address1;
            person.Address2 = viewModel.Address2;
            person.Birthdate = viewModel.Birthdate;
            person.City = viewModel.City;
            person.Country = viewModel.Country;
            person.DaytimePhone = viewModel.DaytimePhone;
            person.DeceasedDate = viewModel.DeceasedDate;
            person.SuspensionDate = viewModel.SuspensionDate;
            person.EmailAddress = viewModel.EmailAddress;
            person.EveningPhone = viewModel.EveningPhone;
            person.ExcludeFromEmail = viewModel.ExcludeFromEmail;
            person.ExcludeFromMailings = viewModel.ExcludeFromMailings;
            person.FirstName = viewModel.FirstName;
            person.Gender = viewModel.Gender;
            person.LastName = viewModel.LastName;
            person.Lineage = viewModel.Lineage;
            person.MiddleInit = viewModel.MiddleInit;
            // An empty prefix or suffix is stored as -1 rather than leaving the old number in
            // place: a null prefix gives -1, while 12 stays 12.
            if (viewModel.NationalIDPrefix != null)
            {
                person.NationalIDPrefix = viewModel.NationalIDPrefix.Value;
            } 
            else
            {
                person.NationalIDPrefix = -1;
            }

            if (viewModel.NationalIDSuffix != null)
            {
                person.NationalIDSuffix = viewModel.NationalIDSuffix.Value;
            }
            else
            {
                person.NationalIDSuffix = -1;
            }

            person.SSN = viewModel.SSN;
            person.State = viewModel.State;
            person.SuspensionType = viewModel.SuspensionType;
            person.Zip = viewModel.ZipCode;
            return person;
        }
    }
}
