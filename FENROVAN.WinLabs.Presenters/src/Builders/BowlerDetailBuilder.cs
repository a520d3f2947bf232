/*
 * Builds and refreshes the bowler detail view model for one participant in a league, or for a
 * batch of participants. It combines the person, the league participant, the current primary
 * membership, the league's membership products and the primary average, then sets the edit
 * permissions from the validation services. Every path ends in the shared GetBowlerDetailCore,
 * which checks that the participant, league and person agree. GetBowler, UpdateParticipant and
 * UpdateAverage run the other way and copy edited view model values back onto the entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class BowlerDetailBuilder : ViewModelBuilder, IBowlerDetailBuilder
    {
        private readonly IMembershipProductService _membershipProductService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly ILeagueService _leagueService;
        private readonly IPersonService _personService;
        private readonly IPersonValidationService _personValidationService;
        private readonly IOBParticipantService _obParticipantService;
        /// <summary>
        /// Decides through CanChangePrimaryMembership whether the bowler's primary membership may
        /// be changed in this league.
        /// </summary>
        private readonly IBowlerMembershipValidationService _bowlerMembershipEditRuleService;
        private readonly IConfiguration _config;
        private readonly IOBParticipantValidationService _participantValidationService;
        private readonly IBowlerAverageValidationService _bowlerAverageValidationService;
        /// <summary>
        /// Stores each injected dependency as given; the builder keeps no other state between
        /// calls.
        /// </summary>
        public BowlerDetailBuilder(IMembershipProductService membershipProductService, IBowlerAverageService bowlerAverageService, IBowlerMembershipService bowlerMembershipService, ILeagueService leagueService, IPersonService personService, IOBParticipantService obParticipantService, IBowlerMembershipValidationService bowlerMembershipEditRuleService, IConfiguration config, IOBParticipantValidationService participantValidationService, IBowlerAverageValidationService bowlerAverageValidationService, IPersonValidationService personValidationService)
        {
            _membershipProductService = membershipProductService;
            _bowlerAverageService = bowlerAverageService;
            _bowlerMembershipService = bowlerMembershipService;
            _leagueService = leagueService;
            _personService = personService;
            _obParticipantService = obParticipantService;
            _bowlerMembershipEditRuleService = bowlerMembershipEditRuleService;
            _config = config;
            _participantValidationService = participantValidationService;
            _bowlerAverageValidationService = bowlerAverageValidationService;
            _personValidationService = personValidationService;
        }

        /// <summary>
        /// Updates the ViewModel (and it's object graph) based on the person id. The person may be null for new/globally unavailable persons.
        /// Important: People are always tied to a league during this process.
        /// </summary>
        /// <param name="viewModel">The view model to update.</param>
        /// <param name="personId">The person in context.</param>
        public void UpdateBowlerDetailPerson(BowlerDetailViewModel viewModel, long? personId)
        {
            // Reuses the participant and league already on the view model instead of loading them
            // again, so the view model must hold both before this overload is called.
            var participant = viewModel.OBParticipant;
            Person person = null;
            if (personId.HasValue)
            {
                person = _personService.Get(personId.Value);
                // Points the existing participant at the new person so that the consistency checks
                // in GetBowlerDetailCore pass for that person.
                participant.PersonId = personId.Value;
            }
            var league = viewModel.League;

            var averages = GetBowlerAverages(participant);
            GetBowlerDetailCore(viewModel, participant, person, league, averages);
        }

        public void UpdateBowlerDetailPerson(BowlerDetailViewModel viewModel, long? personId, long sessionId)
        {
            Person person = null;
            if (personId.HasValue)
            {
                person = _personService.Get(personId.Value);
            }

            // With no person, the participant is looked up under person id 0, which matches the
            // rule in GetBowlerDetailCore that a participant without a person has PersonId 0.
            var participant = _obParticipantService.GetByPersonIdAndSessionId(personId ?? 0, sessionId);
            League league = null;
            // A session id of 0 leaves the league null, and GetBowlerDetailCore then returns the
            // view model unchanged.
            if (sessionId != 0)
            {
                league = _leagueService.Get(sessionId);
            }
            var averages = GetBowlerAverages(participant);
            GetBowlerDetailCore(viewModel, participant, person, league, averages);
        }


        /// <summary>
        /// Returns the bowler detail for the person and league given. The person may be null for new/globally unavailable persons.
        /// Important: People are always tied to a league during this process.
        /// </summary>
        /// <param name="sessionId">League in context</param>
        public BowlerDetailViewModel GetBowlerDetail(long? personId, long sessionId)
        {
            var viewModel = new BowlerDetailViewModel();
            UpdateBowlerDetailPerson(viewModel, personId, sessionId);
            return viewModel;
        }

        /// <summary>
        /// Returns the stored participant for the person and league, or builds an unsaved one in
        /// memory that is active and flagged as a roster change.
        /// </summary>
        public OBParticipant GetOrCreateParticipant(long personId, long leagueId)
        {
            var participant = _obParticipantService.GetByPersonIdAndSessionId(personId, leagueId);

            if (participant == null)
            {
                // This saves time for fetching a new instance from the service
                participant = new OBParticipant
                {
                    OBSessionId = leagueId,
                    PersonId = personId,
                    RosterChangeFlag = true,
                    Active = true
                };
            }
            return participant;
        }

        /// <summary>
        /// Uses the participant's primary average when it has one and the service finds it;
        /// otherwise a new average is created for the league.
        /// </summary>
        public BowlerAverage GetOrCreateBowlerAverage(OBParticipant participant, League league)
        {
            BowlerAverage average = null;
            if (participant.PrimaryAverageId != null)
            {
                average = _bowlerAverageService.Get(participant.PrimaryAverageId.Value);
            }
            if (average == null)
            {
                average = _bowlerAverageService.CreateNewAverage(league);
            }
            return average;
        }

        public List<BowlerDetailViewModel> LoadBowlerDetail(List<long> participantIds, League league)
        {
            // Loads participants, people, products, averages and memberships in batches before the
            // loop, so each view model is built from these shared lists.
            var participants = _obParticipantService.Get(participantIds);
            var personIds = participants.Select(x => x.PersonId).ToList();
            var people = _personService.Get(personIds);
            var products = GetProducts(league);
            var averages = _bowlerAverageService.Get(participants.Select(x => x.PrimaryAverageId));
            var memberships = _bowlerMembershipService.Get(people.Select(x => x.PrimaryMembershipId));
            // Puts the fetched memberships into the membership service's cache with its short
            // timeout before the loop, which calls GetCurrentPrimaryMembership for each person.
            _bowlerMembershipService.CacheService.AddToCache(memberships, _bowlerMembershipService.CacheService.DefaultShortTimeout);

            var viewModels = new List<BowlerDetailViewModel>();
            foreach (var participant in participants)
            {
                // Pairs each participant with its person by id; a participant whose person is not
                // among the loaded people gets null here.
                var person = people.FirstOrDefault(x => x.Id == participant.PersonId);
                var viewModel = new BowlerDetailViewModel();
                GetBowlerDetailCore(viewModel, participant, person, league, products, averages);
                viewModels.Add(viewModel);
            }

            // Sorts by last name, then first name, middle initial and lineage, reading Person on
            // every view model.
            viewModels = viewModels.OrderBy(x => x.Person.LastName).ThenBy(x => x.Person.FirstName).ThenBy(x => x.Person.MiddleInit).ThenBy(x => x.Person.Lineage).ToList();
            return viewModels;
        }

        private BowlerDetailViewModel GetBowlerDetailCore(BowlerDetailViewModel viewModel, OBParticipant participant, Person person, League league, List<BowlerAverage> averages)
        {
            var products = GetProducts(league);
            return GetBowlerDetailCore(viewModel, participant, person, league, products, averages);
        }

        /// <summary>
        /// Fills the view model in a set order: league and person, then participant, membership,
        /// product list, average, permissions, and last the consistency checks.
        /// </summary>
        private BowlerDetailViewModel GetBowlerDetailCore(BowlerDetailViewModel viewModel, OBParticipant participant, Person person, League league, List<MembershipProduct> products, List<BowlerAverage> averages)
        {
            // A missing league ends the build at once and returns the view model untouched, before
            // the null view model check.
            if (league == null)
            {
                return viewModel;
            }
            if (viewModel == null)
            {
                throw new Exception("The viewModel is required");
            }

            viewModel.League = league;
            SetPerson(viewModel, person, league);

            if (participant == null)
            {
                // When no participant was supplied, one is fetched or created from the person id
                // set just above, which is 0 when there is no person.
                participant = GetOrCreateParticipant(viewModel.PersonId, viewModel.League.Id);
            }
            viewModel.OBParticipant = participant;
            viewModel.ParticipantPrimaryAverageId = participant.PrimaryAverageId;
            viewModel.ParticipantId = participant.Id;
            viewModel.IsActive = participant.Active;
            viewModel.OriginalIsActive = participant.Active;
            if (person != null)
            {
                viewModel.BirthDate = person.Birthdate;
            }

            SetVmPrimaryMembership(viewModel);

            // The list starts with a blank entry with a null id, followed by the filtered products
            // for the league.
            var list = GetProducts(products);
            if (viewModel.BowlerMembership != null)
            {
                var bowlerMembership = viewModel.BowlerMembership;
                // True when no non-blank entry has the membership's product id, meaning the
                // bowler's product is missing from the league's filtered list.
                if (list.All(x => x.Id != bowlerMembership.MembershipProductId || x.Id == null))
                {
                    var product = _membershipProductService.Get(bowlerMembership.MembershipProductId, true);
                    if (product != null)
                    {
                        var simpleLookup = GetProduct(product);
                        // Inserts the fetched product at index 1, right after the blank entry, so
                        // the bowler's current product can still be selected.
                        list.Insert(1, simpleLookup);
                    }
                }
                var bowlerProduct = list.FirstOrDefault(x => x.Id == bowlerMembership.MembershipProductId && x.Id != null);
                if (bowlerProduct != null)
                {
                    // Marks a membership that belongs to another league or to none by prefixing
                    // its display name, for example an alias "Adult" is shown as "* Adult". Only
                    // the lookup in this list is renamed.
                    if (bowlerMembership.OBSessionId != league.Id || bowlerMembership.OBSessionId == null)
                    {
                        bowlerProduct.Name = "* " + bowlerProduct.Name;
                    }
                    viewModel.SelectedProductName = bowlerProduct.Name;
                }
                else
                {
                    viewModel.SelectedProductName = "";
                }
            }
            else
            {
                viewModel.SelectedProductName = "";
            }
            viewModel.Products = list;

            var average = FindAverage(averages, viewModel);
            viewModel.BowlerAverage = average;

            // Pins, games and average are copied only from a saved average; a newly created one
            // leaves the view model's values as they were.
            if (average.Id != EntityBase.NewId)
            {
                viewModel.Pins = average.Pins;
                viewModel.Games = average.Games;
                viewModel.Average = average.Average;
            }

            viewModel.CanChangeActiveStatus = true;
            // IsMembershipEnabled calls GetBowler, which writes IsActive, PersonId and, for a
            // saved average, the average id back onto the participant, so this must follow the
            // assignments above.
            viewModel.CanEditMembership = IsMembershipEnabled(viewModel);

            viewModel.CanEditAverage = _bowlerAverageValidationService.IsAveragesEditable(average, viewModel.League, participant, person);

            // A person who allows updates in a league whose associated data is editable may edit
            // details, and the participant service then decides whether the active flag can
            // change. If either test fails, both are locked.
            if (person != null)
            {
                var personValidationService = _personValidationService.AllowsUpdates(person, viewModel.League);
                bool editable = personValidationService;
                if (editable)
                {
                    editable = _leagueService.IsLeagueAssociatedDataEditable(league);
                }
                if (!editable)
                {
                    viewModel.CanChangeActiveStatus = false;
                    viewModel.CanEditPersonDetails = false;
                }
                else
                {
                    viewModel.CanChangeActiveStatus = _participantValidationService.CanChangeParticipantActive(league);
                    viewModel.CanEditPersonDetails = true;
                }

            }
            else
            {
                // Without a person, details are editable and the active status keeps its default
                // of true.
                viewModel.CanEditPersonDetails = true;
            }

            if (participant == null)
            {
                throw new Exception("The participant must be create on load");
            }
            // The participant must belong to the league given, and its PersonId must match the
            // person, or be 0 when there is no person; any mismatch throws.
            if (participant.OBSessionId != league.Id)
            {
                throw new Exception("Invalid league and participant");
            }
            if (person != null && participant.PersonId != person.Id)
            {
                throw new Exception("Invalid person and participant");
            }
            if (person == null && participant.PersonId != 0)
            {
                throw new Exception("Invalid participant PersonId");
            }

            // The view model's Id is the participant's id, which keeps its default value for a
            // participant created in memory.
            viewModel.Id = participant.Id;

            return viewModel;
        }
        /// <summary>
        /// Copies the edited active flag, person id and saved average from the view model onto its
        /// participant and returns that same object, or null when the view model has no
        /// participant.
        /// </summary>
        public OBParticipant GetBowler(BowlerDetailViewModel viewModel)
        {
            var participant = viewModel.OBParticipant;
            if (participant != null)
            {
                var average = viewModel.BowlerAverage;
                UpdateParticipant(average, viewModel.IsActive, viewModel.PersonId, participant);
                return participant;
            }
            return null;
        }

        public void UpdateParticipant(BowlerAverage average, bool isActive, long personId, OBParticipant participant)
        {
            // The average id is written only for a saved average, so an unsaved one never replaces
            // an existing PrimaryAverageId.
            if (average != null && average.Id != EntityBase.NewId)
            {
                participant.PrimaryAverageId = average.Id;
            }
            participant.Active = isActive;
            participant.PersonId = personId;
        }

        /// <summary>
        /// Writes the entered figures onto the average; a null games count becomes 0, and a null
        /// average becomes 0.
        /// </summary>
        public void UpdateAverage(BowlerDetailViewModel viewModel, BowlerAverage average)
        {
            average.PersonId = viewModel.PersonId;
            average.Pins = viewModel.Pins;
            average.Games = viewModel.Games ?? 0;
            // The calculated average is computed after Pins and Games are set, so it reflects the
            // new values, and it is kept apart from the entered Average below.
            average.CalculatedAverage = _bowlerAverageService.CalculateAverage(average);
            average.Average = viewModel.Average ?? 0;
        }

        public bool IsMembershipEnabled(BowlerDetailViewModel viewModel)
        {
            // Passes the participant after GetBowler has updated it, so the rule service sees the
            // view model's current active flag and person id.
            var participant = this.GetBowler(viewModel);
            return _bowlerMembershipEditRuleService.CanChangePrimaryMembership(viewModel.Person, participant, viewModel.BowlerMembership, viewModel.League);
        }

        private void SetPerson(BowlerDetailViewModel viewModel, Person person, League league)
        {
            // A null person clears Person and PersonId but leaves the display, phone, ID and
            // status fields as they were.
            if (person == null)
            {
                viewModel.Person = null;
                viewModel.PersonId = 0;
                return;
            }

            viewModel.Person = person;
            viewModel.PersonId = person.Id;
            viewModel.DisplayName = person.FullNameLastFirstWithInitialAndLineage;
            // Builds the address as "Address1, City State Zip" with single spaces, for example "12
            // Main St, Springfield IL 62701".
            viewModel.DisplayAddress = string.Format("{0}, {1} {2} {3}", person.Address1, person.City, person.State, person.Zip);
            // The phone number is formatted using the configured local association, cast with as
            // so that a different type is passed as null.
            viewModel.PhoneNumber = PhoneNumberTextPresenter.FormatPhoneNumber(_config.LocalAssociation as LocalAssociation, person.EveningPhone);
            viewModel.NationalIDPrefix = person.NationalIDPrefix;
            viewModel.NationalIDSuffix = person.NationalIDSuffix;
            viewModel.IsDeceased = person.IsDeceased;
            viewModel.IsSuspended = person.IsSuspended;
        }

        /// <summary>
        /// Looks for the participant's primary average in the preloaded list first and only falls
        /// back to GetOrCreateBowlerAverage when it is not found or there is no primary id.
        /// </summary>
        private BowlerAverage FindAverage(List<BowlerAverage> averages, BowlerDetailViewModel viewModel)
        {
            BowlerAverage average = null;
            if (viewModel.OBParticipant.PrimaryAverageId.HasValue)
            {
                average = averages.FirstOrDefault(x => x.Id == viewModel.OBParticipant.PrimaryAverageId);
            }
            if (average != null)
            {
                return average;
            }
            return GetOrCreateBowlerAverage(viewModel.OBParticipant, viewModel.League);
        }

        /// <summary>
        /// Returns at most one entry, the participant's primary average, looked up as id 0 when
        /// none is set. Nothing is added when the service returns null for that id.
        /// </summary>
        private List<BowlerAverage> GetBowlerAverages(OBParticipant participant)
        {
            var averages = new List<BowlerAverage>();
            if (participant != null)
            {
                var average = _bowlerAverageService.Get(participant.PrimaryAverageId ?? 0);
                if (average != null)
                {
                    averages.Add(average);
                }
            }
            return averages;
        }

        /// <summary>
        /// Sets the membership, its product id and its id together from the person's current
        /// primary membership, or clears all three when there is none. With no person, all three
        /// are left as they were.
        /// </summary>
        private void SetVmPrimaryMembership(BowlerDetailViewModel viewModel)
        {
            if (viewModel.Person == null)
            {
                return;
            }

            var member = _bowlerMembershipService.GetCurrentPrimaryMembership(viewModel.Person);
            if (member != null)
            {
                viewModel.BowlerMembership = member;
                viewModel.MembershipProductId = member.MembershipProductId;
                viewModel.PrimaryMembershipId = member.Id;
            }
            else
            {
                viewModel.BowlerMembership = null;
                viewModel.MembershipProductId = null;
                viewModel.PrimaryMembershipId = null;
            }
        }

        /// <summary>
        /// Products are filtered as of the league's schedule start date, or as of today when there
        /// is no league.
        /// </summary>
        private List<MembershipProduct> GetProducts(League league)
        {
            DateTime? dateToCheck = DateTime.Today;

            if (league != null)
            {
                dateToCheck = league.ScheduleBegins;
            }

            var products = _membershipProductService.GetFilteredProductList(dateToCheck, league, null);
            return products;
        }

        /// <summary>
        /// Adds the blank entry at index 0 so callers can insert other products at index 1 right
        /// after it.
        /// </summary>
        private List<SimpleLookup> GetProducts(List<MembershipProduct> products)
        {
            var list = new List<SimpleLookup>();
            list.Insert(0, new SimpleLookup("", (long?)null));
            list.AddRange(products.Select(GetProduct).ToList());
            return list;
        }

        /// <summary>
        /// Shows the product by its Alias and keeps its Id as the lookup value.
        /// </summary>
        private static SimpleLookup GetProduct(MembershipProduct x)
        {
            return new SimpleLookup(x.Alias, x.Id);
        }
    }
}
