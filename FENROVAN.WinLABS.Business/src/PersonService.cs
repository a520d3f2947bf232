/*
 * Stores and reads person records, keeping the SSN encrypted in storage. Every Person-returning
 * query here passes its results through PrepareForGet, which decrypts the SSN in place. SaveCore
 * encrypts the SSN's digits and normalizes name and address text before the provider write, then
 * copies the national-ID fields back from a fresh read. Deleting a person first removes their
 * averages, achievements, memberships and participant records through those services. Merge moves
 * everything owned by one person id to another inside one transaction scope. The
 * RunningStartNewSeason flag switches membership unlinking from Save to a direct provider write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Helpers;
using FENROVAN.WinLABS.Reporting.Common.Data;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLABS.Business
{
    public class PersonService : DataChangeService<Person>, IPersonService, IStartNewSeasonProcess, IPersonReportService
    {
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IDuplicatePersonPairService _duplicatePersonPairService;
        private readonly IMailingGroupMembersService _mailingGroupMembersService;
        private readonly Lazy<ITournamentService> _tournamentService;
        /// <summary>
        /// Membership, role and tournament services are wrapped in Lazy and created on first Value
        /// read.
        /// </summary>
        private readonly Lazy<IBowlerMembershipService> _membershipService;
        private readonly Lazy<IRoleService> _roleService;
        private readonly IBowlerAchievementService _achievementService;
        private readonly IBowlerAverageService _averageService;
        private readonly IOBParticipantService _obParticipantService;
        private readonly ISocialSecurityService _socialSecurityService;
        /// <summary>
        /// Typed reference to the same provider passed to the base class, used for the
        /// person-specific queries.
        /// </summary>
        private readonly IPersonProvider _provider;

        /// <summary>
        /// When true, RemoveMembershipRelationship(Person, BowlerMembership) writes through the
        /// provider instead of calling Save. Nothing in this class sets it; it is only read there.
        /// </summary>
        public bool RunningStartNewSeason { get; set; }

        public PersonService(IConfiguration config, IPersonProvider provider, ILocalAssociationService localAssociationService,
            IBowlerAverageService averageService, Lazy<IBowlerMembershipService> membershipService, 
            IOBParticipantService obParticipantService, IPersonValidationService validationService, 
            XmitChangeService<Person> xmitChangeService, ICacheService cacheService,
            ISocialSecurityService socialSecurityService, IBowlerAchievementService achievementService,
            IDeletedObjectService deletedObjectService, Lazy<IRoleService> roleService, Lazy<ITournamentService> tournamentService,
            IMailingGroupMembersService mailingGroupMembersService, IDuplicatePersonPairService duplicatePersonPairService) : 
            base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _provider = provider;
            _localAssociationService = localAssociationService;
            _averageService = averageService;
            _membershipService = membershipService;
            _obParticipantService = obParticipantService;
            _socialSecurityService = socialSecurityService;
            _achievementService = achievementService;
            _roleService = roleService;
            _tournamentService = tournamentService;
            _mailingGroupMembersService = mailingGroupMembersService;
            _duplicatePersonPairService = duplicatePersonPairService;
        }
        public PersonContact GetContactPerson(long personId)
        {
            return _provider.GetContactPerson(personId);
        }

        /// <summary>
        /// Decrypts each person in place and returns the same list, so reassigning the result, as
        /// the callers below do, changes nothing.
        /// </summary>
        protected override List<Person> PrepareForGet(List<Person> entities)
        {
            foreach (var person in entities)
            {
                PrepareForGet(person);
            }
            return entities;
        }

        protected override void PrepareForGet(Person entity)
        {
            // Single lookups can yield null when nothing matches, so the guard lets methods such
            // as GetByNationalId pass null straight back.
            if (entity == null)
            {
                return;
            }
            // The stored SSN is ciphertext, and each Person-returning query below routes through
            // here so that callers see plain text.
            entity.SSN = _socialSecurityService.Decrypt(entity.SSN);
        }

        /// <summary>
        /// The national id is split into an integer prefix and suffix. The result may be null,
        /// which PrepareForGet tolerates.
        /// </summary>
        public Person GetByNationalId(int prefix, int suffix)
        {
            var person = _provider.GetByNationalId(prefix, suffix);
            PrepareForGet(person);
            return person;
        }

        public Person GetByNationalIDFNameLName(int prefix, int suffix, string firstName, string lastName)
        {
            var person = _provider.GetByNationalIDFNameLName(prefix, suffix, firstName, lastName);
            PrepareForGet(person);
            return person;
        }

        public List<Person> GetBySessionId(long id)
        {
            var result = _provider.GetBySessionId(id);
            result = PrepareForGet(result);
            return result;
        }

        public List<Person> GetPeopleWithMemberships()
        {
            var result = _provider.GetPeopleWithMemberships();
            result = PrepareForGet(result);
            return result;
        }

        public List<Person> GetByCenterAndSessionId(long centerId, long sessionId)
        {
            var result = _provider.GetByCenterAndSessionId(centerId, sessionId);
            result = PrepareForGet(result);
            return result;
        }

        public List<Person> GetByCenterId(long centerId)
        {
            var people = _provider.GetByCenterId(centerId);
            people = PrepareForGet(people);
            return people;
        }

        public List<Person> GetByTeamId(long teamId)
        {
            var people = _provider.GetByTeamId(teamId);
            people = PrepareForGet(people);
            return people;
        }

        /// <summary>
        /// Paged overload: the page number and page size go to the provider's GetByCriteria.
        /// </summary>
        public List<Person> GetByCriteria(PersonSearchModel person, int currentPage, int recordsPerPage, string orderBy)
        {
            var people = _provider.GetByCriteria(person, currentPage, recordsPerPage, orderBy);
            people = PrepareForGet(people);
            return people;
        }

        /// <summary>
        /// Limit overload: uses the provider's separate GetByLimitCriteria query instead of paging.
        /// </summary>
        public List<Person> GetByCriteria(PersonSearchModel person, int limit, string orderBy)
        {
            var people = _provider.GetByLimitCriteria(person, limit, orderBy);
            people = PrepareForGet(people);
            return people;
        }

        public List<Person> GetPersonsByPrimaryMembershipIds(IEnumerable<long> primaryMembershipIds)
        {
            var people = _provider.GetPersonsByPrimaryMembershipIds(primaryMembershipIds);
            people = PrepareForGet(people);
            return people;
        }

        public List<Person> GetPersonsByPrimaryMembershipId(long id)
        {
            var people =_provider.GetPersonsByPrimaryMembershipId(id);
            people = PrepareForGet(people);
            return people;
        }

        /// <summary>
        /// Normalizes the person before writing through the provider. These changes are made on the
        /// caller's object, which afterwards holds the encrypted SSN and the reformatted names and
        /// addresses.
        /// </summary>
        protected override void SaveCore(Person person)
        {
            // Only the digits of the SSN are kept before encryption, so separators in the input do
            // not reach storage.
            person.SSN = _socialSecurityService.Encrypt(person.SSN.GetNumbers());
            person.FirstName = StringOperations.UpperCaseFirstLetterOfWords(person.FirstName);
            person.LastName = StringOperations.UpperCaseFirstLetterOfWords(person.LastName);
            person.MiddleInit = StringOperations.UpperCase(person.MiddleInit);
            person.Address1 = AddressOperations.FormatAddress(person.Address1);
            person.Address2 = AddressOperations.FormatAddress(person.Address2);

            _provider.Save(person);

            // Copy some properties back from db to make sure they are refreshed
            var refreshedPerson = Get(person.Id, true);
            // These national-ID fields are taken from the stored row rather than the caller's
            // object, so the caller sees the stored values after the save.
            person.NationalIDPrefix = refreshedPerson.NationalIDPrefix;
            person.SuffixCounter = refreshedPerson.SuffixCounter;
            person.NationalIDSuffix = refreshedPerson.NationalIDSuffix;
        }

        /// <summary>
        /// Runs before the person itself is deleted, clearing the records tied to the person.
        /// Average, achievement and participant deletions all run regardless of earlier failures,
        /// and each result is added to the combined response.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(Person entity)
        {
            var response = new ChangeResponse();

            var averages = _averageService.GetByPersonId(entity.Id);
            foreach (var deleteResponse in averages.Select(average => _averageService.Delete(average)))
            {
                response.AddResponse(deleteResponse);
            }

            var achievements = _achievementService.GetBowlerAchievementsByPersonId(entity.Id);
            foreach (var deleteResponse in achievements.Select(achievement => _achievementService.Delete(achievement)))
            {
                response.AddResponse(deleteResponse);
            }

            // Each membership is first unlinked from the person if it is the primary one. It is
            // then deleted only while the combined response is still successful, so any earlier
            // failure, including an average or achievement deletion, skips all remaining
            // membership deletions.
            var memberships = _membershipService.Value.GetByPersonId(entity.Id);
            foreach (var membership in memberships)
            {
                response.AddResponse(RemoveMembershipRelationship(entity, membership));
                if (response.IsSuccessful)
                {
                    response.AddResponse(_membershipService.Value.Delete(membership));
                }
            }

            var participants = _obParticipantService.GetByPersonId(entity.Id);
            foreach (var deleteResponse in participants.Select(role => _obParticipantService.Delete(role)))
            {
                response.AddResponse(deleteResponse);
            }

            return response;
        }

        /// <summary>
        /// Loads the stored person and clears its primary membership unconditionally, whichever
        /// membership it was.
        /// </summary>
        public ChangeResponse RemoveMembershipRelationship(long personId)
        {
            var dbPerson = Get(personId, true);
            return RemoveMembershipRelationship(dbPerson);
        }

        /// <summary>
        /// Clears the link on the given object and saves it through the normal Save pipeline.
        /// </summary>
        public ChangeResponse RemoveMembershipRelationship(Person person)
        {
            person.PrimaryMembershipId = null;
            return Save(person);
        }

        public ChangeResponse RemoveMembershipRelationship(long personId, BowlerMembership membership)
        {
            var person = Get(personId, true);
            return RemoveMembershipRelationship(person, membership);
        }

        /// <summary>
        /// Clears the link only when this membership is the person's primary one.
        /// </summary>
        public ChangeResponse RemoveMembershipRelationship(Person person, BowlerMembership membership)
        {
            if (person.PrimaryMembershipId != null && membership.Id == person.PrimaryMembershipId.Value)
            {
                person.PrimaryMembershipId = null;
                // Start-new-season path: skips Save and builds the SaveResponse by hand, with the
                // person as payload.
                if (RunningStartNewSeason)
                {
                    _provider.Save(person);
                    return new SaveResponse() { Payload = person};
                }
                var response = Save(person);
                return response;
            }
            // When the membership is not the primary one, or no primary is set, nothing is saved.
            return new NoActionResponse();
        }

        /// <summary>
        /// Bulk-deletes every person the provider reports as having no related data, and compares
        /// the number deleted with the number requested.
        /// </summary>
        public ChangeResponse PurgePeopleWithNoActivity()
        {
            var response = new ChangeResponse();

            List<long> peopleIdsToDelete = _provider.GetPeopleIdForPeopleWithoutRelatedData();
            int numberDeleted = _provider.Delete(peopleIdsToDelete);

            // Example: 10 ids found but 8 rows deleted adds a warning, though the response is not
            // an error. An empty list deletes 0 of 0, so no warning is added.
            if (numberDeleted != peopleIdsToDelete.Count)
            {
                response.AddWarningMessage("Some person were not deleted");
            }

            return response;
        }

        public List<Person> FindByNameAndBirthDay(string firstName, string lastName, DateTime? birthDay)
        {
            var people = _provider.FindByNameAndBirthDay(firstName, lastName, birthDay);
            people = PrepareForGet(people);
            return people;
        }

        /// <summary>
        /// Returns whole years of age at a reference date. A missing birthdate gives 0.
        /// </summary>
        public int CalculateAge(Person person, DateTime? dateToCheck)
        {
            if (person.Birthdate == null)
            {
                return 0;
            }
            var birthDate = person.Birthdate.Value;
            DateTime? endDate = null;
            if (person.DeceasedDate != null)
            {
                endDate = person.DeceasedDate.Value;
            }
            else if (dateToCheck != null)
            {
                endDate = dateToCheck.Value;
            }

            // Reference date precedence: deceased date, then dateToCheck, then the association's
            // AgeAsOf, then today. So a deceased person's age is frozen at death even when
            // dateToCheck is given.
            if (endDate == null)
            {
                var association = _localAssociationService.GetAssociation();
                if (association.AgeAsOf != null)
                {
                    endDate = association.AgeAsOf.Value;
                }
                else
                {
                    endDate = DateTime.Today;
                }
            }
            
            // Whole years between the dates, less one if the birthday in the end year has not
            // been reached yet.
            var age = endDate.Value.Year - birthDate.Year;
            // Example: birth in June and an end date in May, 24 calendar years later, gives 24.
            // Adding 24 years lands after the end date, so the age is 23. Because AddYears turns a
            // 29 February birthday into 28 February in non-leap years, that birthday counts as
            // reached on 28 February.
            if (birthDate.AddYears(age) > endDate.Value)
            {
                age--;
            }
            return age;
        }

        /// <summary>
        /// Moves ownership of memberships, roles, averages, achievements, tournaments,
        /// mailing-group entries and duplicate-pair records from fromId to targetId in one
        /// transaction scope. The source person record itself is kept, with its primary membership
        /// link cleared.
        /// </summary>
        public ChangeResponse Merge(long fromId, long targetId)
        {
            using (var scope = TransactionUtils.CreateTransactionScope())
            { 
                var response = new ChangeResponse();

                // Membership ownership moves first. The source person's primary membership link is
                // then cleared and saved.
                var responseChangeOwnerMembership = _membershipService.Value.ChangeOwner(fromId, targetId);
                response.AddResponse(responseChangeOwnerMembership);

                var person = Get(fromId, true);
                person.PrimaryMembershipId = null;
                var saveResponse = Save(person);
                response.AddResponse(saveResponse);

                // Each remaining ownership change runs even if an earlier step failed; failures
                // show up only in the combined response.
                var responseChangeOwnerRole = _roleService.Value.ChangeOwner(fromId, targetId);
                response.AddResponse(responseChangeOwnerRole);

                var responseChangeOwnerAverage = _averageService.ChangeOwner(fromId, targetId);
                response.AddResponse(responseChangeOwnerAverage);

                var responseChangeOwnerAchievements = _achievementService.ChangeOwner(fromId, targetId);
                response.AddResponse(responseChangeOwnerAchievements);

                var responseChangeOwnerTournaments = _tournamentService.Value.ChangeOwner(fromId, targetId);
                response.AddResponse(responseChangeOwnerTournaments);

                var responseChangeOwnerMailing = _mailingGroupMembersService.ChangeOwner(fromId, targetId);
                response.AddResponse(responseChangeOwnerMailing);

                var responseChangeOwnerDuplicates = _duplicatePersonPairService.ChangeOwner(fromId, targetId);
                response.AddResponse(responseChangeOwnerDuplicates);

                if (response.IsSuccessful)
                {
                    // Completed only when every step succeeded, so one failed change leaves the
                    // whole merge uncompleted.
                    scope.Complete();
                }
                return  response;
            }
        }       
    }
}
