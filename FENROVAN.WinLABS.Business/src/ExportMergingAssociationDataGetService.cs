/*
 * Builds the data package for exporting a merging association. GetAllData runs fourteen fetch
 * steps in a fixed order and reports progress after each one through LocalOnProgress. It then
 * passes every part of the package through the scrub service's export cleanup and returns it. The
 * league sessions fetched in step 4 drive the session-scoped steps 5 to 10. GetAssociation sets
 * _isState, which GetBowlerAchievements reads later. The caller sets OnProgress and
 * TotalNumberOfSteps before calling GetAllData.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.FENROVANSystem;



namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Apart from the two public properties, _isState is the only field that changes after
    /// construction. GetBowlerAchievements depends on it, so calling that method on an instance
    /// where GetAssociation has not yet run treats the association as not a state one, because a
    /// bool field starts as false.
    /// </summary>
    public class ExportMergingAssociationDataGetService : BaseService, IExportMergingAssociationDataGetService
    {
        /// <summary>
        /// Kept alongside the base class copy; in this class it is read only for LocalAssociationId
        /// in GetCenters.
        /// </summary>
        private readonly IConfiguration _config;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IPersonService _personService;
        private readonly ICenterService _centerService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IOBParticipantService _obParticipantService;
        private readonly ILeagueOfficerService _obOfficerService;
        private readonly IAchievementService _achievementService;
        private readonly IAwardService _awardService;
        private readonly IMembershipProductService _membershipProductService;
        private readonly IOBSessionService _obSessionService;
        private readonly IZipCodeService _zipCodeService;
        private readonly IOrganizedBowlingService _organizedBowlingService;
        /// <summary>
        /// Used only at the end of GetAllData. The association goes through the single-entity
        /// cleanup, and every list goes through the list cleanup.
        /// </summary>
        private readonly IImportExportScrubService _importExportScrubService;
        private readonly ICacheService _cacheService;

        /// <summary>
        /// Overwritten on each GetAssociation call, so it always reflects the most recently fetched
        /// association.
        /// </summary>
        private bool _isState;

        public ExportMergingAssociationDataGetService(IConfiguration config,
            ILocalAssociationService localAssociationService,
            ICenterService centerService,
            IPersonService personService,
            IBowlerAverageService bowlerAverageService,
            IBowlerMembershipService bowlerMembershipService,
            IBowlerAchievementService bowlerAchievementService,
            IOBParticipantService obParticipantService,
            ILeagueOfficerService obOfficerService,
            IAchievementService achievementService,
            IAwardService awardService,
            IMembershipProductService membershipProductService,
            IOBSessionService obSessionService,
            IZipCodeService zipCodeService,
            IOrganizedBowlingService organizedBowlingService,
            IImportExportScrubService importExportScrubService,
            ICacheService cacheService):base(config)
        {
            _config = config;
            _localAssociationService = localAssociationService;
            _centerService = centerService;
            _personService = personService;
            _bowlerAverageService = bowlerAverageService;
            _bowlerMembershipService = bowlerMembershipService;
            _bowlerAchievementService = bowlerAchievementService;
            _obParticipantService = obParticipantService;
            _obOfficerService = obOfficerService;
            _achievementService = achievementService;
            _awardService = awardService;
            _membershipProductService = membershipProductService;
            _obSessionService = obSessionService;
            _zipCodeService = zipCodeService;
            _organizedBowlingService = organizedBowlingService;
            _importExportScrubService = importExportScrubService;
            _cacheService = cacheService;
        }

        /// <summary>
        /// The order of steps matters. GetAssociation must run before GetBowlerAchievements so
        /// _isState is set. GetLeagues must run before steps 5 to 10, which all filter by its
        /// result. Cleanup comes only after every fetch, so each list is cleaned once in its final
        /// form.
        /// </summary>
        public ExportMergingAssociationPackage GetAllData()
        {
            // Caching is cleared and stopped so every read comes fresh from the store.
            // RestartCaching runs only on the success path; an exception in any step leaves
            // caching stopped.
            _cacheService.InvalidateCache();
            _cacheService.StopCaching();
            // Each property of the new package is filled exactly once by a fetch step and then
            // replaced by its cleaned version.
            var package = new ExportMergingAssociationPackage();

            package.LocalAssociation = GetAssociation();
            // Step numbers are literals, so adding or removing a step means renumbering the later
            // reports by hand and keeping the highest number within TotalNumberOfSteps.
            LocalOnProgress(new ProgressInfo(1, TotalNumberOfSteps, "Association"));

            package.People = GetPeople();
            LocalOnProgress(new ProgressInfo(2, TotalNumberOfSteps, "People"));

            package.Centers = GetCenters();
            LocalOnProgress(new ProgressInfo(3, TotalNumberOfSteps, "Centers"));

            package.OBSessions = GetLeagues();
            // This session list is handed unchanged to the next six steps, so every session-scoped
            // part is built from the sessions before they are cleaned.
            LocalOnProgress(new ProgressInfo(4, TotalNumberOfSteps, "Leagues"));

            package.BowlerAverages = GetBowlerAverages(package.OBSessions);
            LocalOnProgress(new ProgressInfo(5, TotalNumberOfSteps, "Bowler Averages"));

            package.BowlerMemberships = GetBowlerMemberships(package.OBSessions);
            LocalOnProgress(new ProgressInfo(6, TotalNumberOfSteps, "Bowler Memberships"));

            package.BowlerAchievements = GetBowlerAchievements(package.OBSessions);
            // The result depends on _isState from step 1. For a state association this step does
            // no query and stores an empty list.
            LocalOnProgress(new ProgressInfo(7, TotalNumberOfSteps, "Bowler Achievements"));

            package.OrganizedBowlings = GetOrganizedBowlings(package.OBSessions);
            // Only league-type organized bowlings that one of the fetched sessions refers to make
            // it into the package.
            LocalOnProgress(new ProgressInfo(8, TotalNumberOfSteps, "Organized Bowlings"));

            package.OBParticipants = GetOBParticipants(package.OBSessions);
            LocalOnProgress(new ProgressInfo(9, TotalNumberOfSteps, "Participants"));

            package.OBOfficers = GetOBOfficers(package.OBSessions);
            LocalOnProgress(new ProgressInfo(10, TotalNumberOfSteps, "Officers"));

            package.Achievements = GetAchievements();
            // Steps 11 to 14 are not limited by the exported sessions. Achievements, awards and
            // zip codes are whatever the services return, and membership products cover all
            // memberships.
            LocalOnProgress(new ProgressInfo(11, TotalNumberOfSteps, "Achievements"));

            package.Awards = GetAwards();
            LocalOnProgress(new ProgressInfo(12, TotalNumberOfSteps, "Awards"));

            package.MembershipProducts = GetMembershipProducts();
            LocalOnProgress(new ProgressInfo(13, TotalNumberOfSteps, "Membership Products"));

            package.ZipCodes = GetZipCodes();
            LocalOnProgress(new ProgressInfo(14, TotalNumberOfSteps, "Zip Codes"));

            package.LocalAssociation = _importExportScrubService.CleanupEntityForExport<LocalAssociation>(package.LocalAssociation);

            package.People = _importExportScrubService.CleanupListForExport<Person>(package.People);

            package.Centers = _importExportScrubService.CleanupListForExport<Center>(package.Centers);

            package.BowlerAverages = _importExportScrubService.CleanupListForExport<BowlerAverage>(package.BowlerAverages);

            package.BowlerMemberships = _importExportScrubService.CleanupListForExport<BowlerMembership>(package.BowlerMemberships);

            package.BowlerAchievements = _importExportScrubService.CleanupListForExport<BowlerAchievement>(package.BowlerAchievements);

            package.OrganizedBowlings = _importExportScrubService.CleanupListForExport<OrganizedBowling>(package.OrganizedBowlings);

            package.OBSessions = _importExportScrubService.CleanupListForExport<OBSession>(package.OBSessions);

            package.OBParticipants = _importExportScrubService.CleanupListForExport<OBParticipant>(package.OBParticipants);

            package.OBOfficers = _importExportScrubService.CleanupListForExport<OBOfficer>(package.OBOfficers);

            package.Achievements = _importExportScrubService.CleanupListForExport<Entities.Achievement>(package.Achievements);

            package.Awards = _importExportScrubService.CleanupListForExport<Entities.Award>(package.Awards);

            package.MembershipProducts = _importExportScrubService.CleanupListForExport<Entities.MembershipProduct>(package.MembershipProducts);

            package.ZipCodes = _importExportScrubService.CleanupListForExport<Entities.ZipCode>(package.ZipCodes);

            // Reached only after all fourteen fetches and every cleanup succeed. The package is
            // returned with caching back on, and the caller serialises it.
            _cacheService.RestartCaching();
            return package;
        }

        public LocalAssociation GetAssociation()
        {
            // If the service returns null, reading AssociationType on the next line throws a
            // NullReferenceException, and the export stops before any other step.
            var localAssociation = _localAssociationService.GetAssociation();
            // Records whether this association is a state association; later steps change their
            // output based on it.
            _isState = localAssociation.AssociationType == AssociationTypes.StateAssociation.Code;
            return localAssociation;
        }

        public List<Person> GetPeople()
        {
            // GetAllData uses this parameterless overload, so the package holds every person the
            // service returns, not only the people the other lists refer to.
            var people = _personService.Get();
            return people;
        }

        /// <summary>
        /// Builds the person set from the people referenced by the package, so the package lists
        /// must already be filled. Centre owner and manager ids are nullable, hence the cast to
        /// long? for the other ids.
        /// </summary>
        public List<Person> GetPeople(ExportMergingAssociationPackage package)
        {
            // Duplicates and nulls are kept and passed on as they are. For example, two averages
            // for person 5 and a centre with no manager give the list 5, 5, null.
            var personIds = new List<long?>();

            personIds.AddRange(package.BowlerAverages.Select(x => x.PersonId).Select(x => (long?)x));
            personIds.AddRange(package.BowlerMemberships.Select(x => x.PersonId).Select(x => (long?)x));
            personIds.AddRange(package.BowlerAchievements.Select(x => x.PersonId).Select(x => (long?)x));
            personIds.AddRange(package.OBParticipants.Select(x => x.PersonId).Select(x => (long?)x));
            personIds.AddRange(package.OBOfficers.Select(x => x.PersonId).Select(x => (long?)x));
            personIds.AddRange(package.Centers.Select(x => x.OwnerId));
            personIds.AddRange(package.Centers.Select(x => x.ManagerId));

            var entities = _personService.Get(personIds);
            return entities;
        }

        /// <summary>
        /// Keeps only league-type organized bowlings that at least one exported session points to.
        /// The Any check is a linear scan per item, so cost grows with sessions times organized
        /// bowlings.
        /// </summary>
        public List<OrganizedBowling> GetOrganizedBowlings(List<OBSession> obSessions)
        {
            // The whole set is loaded and then filtered in memory. With sessions that point to ids
            // 3 and 7, a league-type item 7 is kept, item 9 is dropped, and item 3 is dropped if
            // its type is not League.
            var organizedBowlings = _organizedBowlingService.GetAll()
               .Where(x => x.OBType == OBSessionTypes.League.Code &&
                    obSessions.Any(y => y.OrganizedBowlingId == x.Id))
               .ToList(); 
            return organizedBowlings;
        }

        public List<Center> GetCenters()
        {
            // Centres are limited to the configured association id and to the ones the service
            // treats as exportable.
            return _centerService.GetExportableCentersByLocalAssociationId(_config.LocalAssociationId);
        }

        public List<BowlerAverage> GetBowlerAverages(List<OBSession> obSessions)
        {
            // Each of these id sequences is lazy; the query over obSessions runs when the called
            // service enumerates it.
            var obSessionIds = obSessions.Select(x => x.Id);

            // The service receives a lazy sequence over the sessions. An empty session list gives
            // an empty id sequence rather than null.
            var bowlerAverages = _bowlerAverageService.GetBowlerAveragesByOBSessionIds(obSessionIds);
            return bowlerAverages;
        }

        public List<BowlerMembership> GetBowlerMemberships(List<OBSession> obSessions)
        {
            var obSessionIds = obSessions.Select(x => x.Id);

            var membership = _bowlerMembershipService.GetBowlerMembershipsByOBSessionIds(obSessionIds);
            return membership;
        }

        public List<BowlerAchievement> GetBowlerAchievements(List<OBSession> obSessions)
        {
            // State associations export an empty achievement list rather than querying.
            if (!_isState)
            {
                var obSessionIds = obSessions.Select(x => x.Id);
                // Only non-state associations reach this query. It is scoped by session ids in the
                // same way as averages and memberships.
                var achievements = _bowlerAchievementService.GetBowlerAchievementsByObSessionIds(obSessionIds);
                return achievements;
            }
            //state set have no bowler achievements
            return new List<BowlerAchievement>();
        }

        public List<OBParticipant> GetOBParticipants(List<OBSession> obSessions)
        {
            var obSessionIds = obSessions.Select(x => x.Id);

            // Participants are scoped by the same lazy sequence of session ids as the other
            // session-based steps.
            var obParticipants = _obParticipantService.GetOBParticipantsByOBSessionIds(obSessionIds);
            return obParticipants;
        }

        public List<OBOfficer> GetOBOfficers(List<OBSession> obSessions)
        {
            var obSessionIds = obSessions.Select(x => x.Id);

            // The field name differs from its ILeagueOfficerService type, but it is the service
            // that supplies the officers for the exported sessions.
            var obOfficers = _obOfficerService.GetOBOfficersByOBSessionIds(obSessionIds);
            return obOfficers;
        }

        public List<Entities.Achievement> GetAchievements()
        {
            var achievements = _achievementService.Get();
            return achievements;
        }

        public List<Entities.Award> GetAwards()
        {
            var awards = _awardService.Get();
            return awards;
        }

        /// <summary>
        /// Products come from every bowler membership, not only the exported sessions, so they may
        /// include products unused by this package. Ids are de-duplicated and the result is sorted
        /// by Id for stable output.
        /// </summary>
        public List<Entities.MembershipProduct> GetMembershipProducts()
        {
            // Loads every bowler membership, not just the ones in the package, only to collect
            // their product ids.
            var bowlerMemberships = _bowlerMembershipService.Get();
            // For example, product ids 4, 2, 4 become the list 4, 2. The sort below then returns
            // the products in the order 2, 4.
            var membershipProductIds = bowlerMemberships.Select(x => x.MembershipProductId)
                .Distinct().ToList();

            var membershipProducts = _membershipProductService.Get(membershipProductIds)
                 .OrderBy(x => x.Id)
                 .ToList();
            return membershipProducts;
        }

        public List<OBSession> GetLeagues()
        {
            // This list defines the scope of the export. Every session-based step filters by these
            // session ids, and organized bowlings are kept only if a session refers to them.
            var obSessions = _obSessionService.GetLeaguesForExportAssociation();
            return obSessions;
        }

        public List<Entities.ZipCode> GetZipCodes()
        {
            // Every zip code the service returns is exported, and the list is cleaned at the end
            // like the others.
            var zipCodes = _zipCodeService.Get();
            return zipCodes;
        }

        private void LocalOnProgress(ProgressInfo info)
        {
            // OnProgress is optional here, unlike the callback passed to GetAssociationData.
            if (this.OnProgress != null)
            {
                // The handler runs synchronously, so a slow handler delays the next fetch step. An
                // exception thrown by the handler stops GetAllData.
                OnProgress(info);
            }
        }

        /// <summary>
        /// Leaving this null runs the export silently, because LocalOnProgress skips reporting when
        /// no handler is set.
        /// </summary>
        public System.Action<ProgressInfo> OnProgress { get; set; }

        /// <summary>
        /// Set by the caller before GetAllData; steps are reported against it without checking it
        /// is at least 14.
        /// </summary>
        public int TotalNumberOfSteps { get; set; }

    }
}
