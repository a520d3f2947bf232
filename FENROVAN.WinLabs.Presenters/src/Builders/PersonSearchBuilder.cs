/*
 * Builds the person search view model and runs two kinds of search through the person service: a
 * paged one and one capped at a result limit. Both normalise the criteria the same way in
 * GetSearchPerson, which lowercases and trims the text fields and splits a national ID typed as
 * prefix-suffix into two numbers. Each returned Person is then converted into a display row that
 * keeps the entity itself. Paged results add the page number to the count message; limited results
 * show a warning when the cap may have cut the list short.
 */
using System;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class PersonSearchBuilder : ViewModelBuilder, IPersonSearchBuilder
    {
        private readonly IPersonService _personService;

        public PersonSearchBuilder(IPersonService personService, ILocalAssociationService localAssociationService, ILookupService lookupService)
        {
            _personService = personService;
            _localAssociationService = localAssociationService;
            _lookupService = lookupService;
        }

        public PersonSearchViewModel GetViewModel(string nationalId, string firstName, string lastName, DateTime? birthDate)
        {
            var viewModel = new PersonSearchViewModel
            {
                NationalId = nationalId,
                FirstName = firstName,
                LastName = lastName,
                Birthdate = birthDate
            };

            // Null state and country are passed, so only the prompt texts are set.
            SetUpCountryStates(viewModel, null, null, "Select State", "Select Country");
            return viewModel;
        }

        public PersonSearchViewModel PagedSearch(PersonSearchViewModel viewModel, int currentPage, int recordsPerPage, string orderBy)
        {
            var search = GetSearchPerson(viewModel);

            var people = _personService.GetByCriteria(search, currentPage, recordsPerPage, orderBy);

            viewModel.People = new SortableBindingList<PersonSearchViewModelRow>(people.Select(Convert));
            var resultsCount = GetResultsCount(viewModel.People.Count, "People", "Person");
            // The count covers only the rows on this page; for page 3 the message reads "Page: 3 -
            // " followed by that count text.
            viewModel.ResultsCount = string.Format("Page: {0} - {1}", currentPage, resultsCount);

            return viewModel;
        }

        public PersonSearchViewModel LimitedSearch(PersonSearchViewModel viewModel, int limit, string orderBy)
        {
            var search = GetSearchPerson(viewModel);
            var people = _personService.GetByCriteria(search, limit, orderBy);

            viewModel.People = new SortableBindingList<PersonSearchViewModelRow>(people.Select(Convert));
            // A full result set is taken as a sign of truncation, so exactly limit real matches
            // also shows the warning instead of a count.
            if (viewModel.People.Count == limit)
            {
                viewModel.ResultsCount = "Search results are limited, if you didn't find what you were looking for, try again using more specific search terms.";
            } 
            else
            {
                var resultsCount = GetResultsCount("Person", viewModel.People.Count);
                viewModel.ResultsCount = resultsCount;
            }

            return viewModel;
        }

        /// <summary>
        /// The row's Primary column is filled from the evening phone, and the Person itself is kept
        /// on the row.
        /// </summary>
        private static PersonSearchViewModelRow Convert(Person x)
        {
            return new PersonSearchViewModelRow
            {
                IsDeceased = x.IsDeceased,
                IsSuspended = x.IsSuspended,
                Address1 = x.Address1,
                Birthdate = x.Birthdate,
                Email = x.EmailAddress,
                Name = NameCreator.FullNameLastFirstWithInitialAndLineage(x),
                NationalId = x.NationalId,
                Primary = x.EveningPhone,
                PersonId = x.Id,
                Person = x
            };
        }

        private PersonSearchModel GetSearchPerson(PersonSearchViewModel viewModel)
        {
            // Null text becomes an empty string and the rest is lowercased and trimmed; the birth
            // date is passed unchanged.
            var lastName = viewModel.LastName == null ? "" : viewModel.LastName.ToLower().Trim();
            var firstName = viewModel.FirstName == null ? "" : viewModel.FirstName.ToLower().Trim();
            var primary = viewModel.Primary == null ? "" : viewModel.Primary.ToLower().Trim();
            var birthDate = viewModel.Birthdate;
            var email = viewModel.Email == null ? "" : viewModel.Email.ToLower().Trim();
            var nationalID = viewModel.NationalId == null ? "" : viewModel.NationalId.ToLower().Trim();

            return new PersonSearchModel()
            {
                NationalIDPrefix = TryToGetPrefix(nationalID),
                NationalIDSuffix = TryToGetSufix(nationalID),
                LastName = lastName,
                FirstName = firstName,
                Birthdate = birthDate,
                EmailAddress = email,
                EveningPhone = primary
            };
        }

        /// <summary>
        /// The prefix is the text before the first dash, or the whole string when there is none,
        /// parsed as a short. "123-4567" and "123" give 123, while "-45", "ab-1" and "40000" (too
        /// large for a short) give null.
        /// </summary>
        private short? TryToGetPrefix(string nationalId)
        {
            if (!string.IsNullOrEmpty(nationalId))
            {
                var firstSlash = nationalId.IndexOf("-");

                if (firstSlash < 0)
                {
                    firstSlash = nationalId.Length;
                }

                if (firstSlash > 0)
                {
                    var prefix = nationalId.Substring(0, firstSlash);
                    short prefixNumber;
                    if (short.TryParse(prefix, out prefixNumber))
                    {
                        return prefixNumber;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The suffix needs a dash after at least one character and is the rest of the string
        /// parsed as an int. "123-4567" gives 4567, but "123", "123-" and "1-2-3" give null, since
        /// "2-3" does not parse.
        /// </summary>
        private int? TryToGetSufix(string nationalId)
        {
            if (!string.IsNullOrEmpty(nationalId))
            {
                var firstSlash = nationalId.IndexOf("-");

                if (firstSlash > 0)
                {
                    var sufix = nationalId.Substring(firstSlash + 1);
                    int sufixNumber;
                    if (int.TryParse(sufix, out sufixNumber))
                    {
                        return sufixNumber;
                    }
                }
            }
            return null;
        }
    }
}
