/*
 * Gathers the records of one tournament into an ExportTournamentPackage and prepares it for
 * export. GetAllData works outward from the tournament id: first the tournament, then the local
 * association's centers with their owners and managers, and then officers. After that come events
 * with their divisions, squads and included events, then entries with roster participants, account
 * transactions and teams. It finishes with team participants and their people and scores, then
 * checks and zip codes. Each stage is reported through the OnProgress property against
 * TotalNumberOfSteps, which the caller sets beforehand. People from every source collect in one
 * list, and CleanPackage passes every list through the inherited CleanupListForExport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.ImportExport;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.ImportExport.Export.Tournament;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Transactions;
using System.Data;

namespace FENROVAN.WinLABS.Business.ImportExport.Export.Tournament
{
    public class ExportTournamentDataGetService : ImportExportService, IExportTournamentDataGetService
    {
        private readonly IPersonService _personService;

        //services
        private readonly ICenterService _centerService;
        private readonly IZipCodeService _zipCodeService;
        private readonly ITournamentSessionService _tournamentSessionService;
        private readonly ILeagueOfficerService _officerService;

        private readonly ITrnEventService _eventService;
        private readonly ITrnDivisionService _divisionService;
        private readonly ITrnSquadService _squadService;
        private readonly ITrnIncludedEventService _includedEventService;

        private readonly ITrnEntryService _entryService;
        private readonly ITrnRosterParticipantService _rosterParticipantService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;
        private readonly ITrnCheckService _checkService;
        private readonly ITrnEntryAcctTransactionService _entryAcctTransactionService;

        /// <summary>
        /// Request of the current GetAllData call. Later steps and the tournament filter lambda
        /// read TournamentId and Cancelled from it. Each call overwrites it, so concurrent calls on
        /// one instance would share it.
        /// </summary>
        private TournamentDataRequest _tournamentDataRequest;

        public ExportTournamentDataGetService(
            IConfiguration config, 
            ICenterService centerService, 
            IPersonService personService, 
            IZipCodeService zipCodeService, 
            IImportExportScrubService importExportScrubService, 
            ITournamentSessionService tournamentSessionService, 
            ILeagueOfficerService officerService, 
            ITrnEventService eventService, 
            ITrnDivisionService divisionService, 
            ITrnSquadService squadService, 
            ITrnIncludedEventService includedEventService, 
            ITrnEntryService entryService, 
            ITrnRosterParticipantService rosterParticipantService, 
            ITrnTeamService teamService, 
            ITrnTeamParticipantService teamParticipantService, 
            ITrnIndividualGameScoreService individualGameScoreService, 
            ITrnCheckService checkService, ITrnEntryAcctTransactionService entryAcctTransactionService)
            : base(config, importExportScrubService)
        {
            _centerService = centerService;
            _personService = personService;
            _zipCodeService = zipCodeService;
            _tournamentSessionService = tournamentSessionService;
            _officerService = officerService;
            _eventService = eventService;
            _divisionService = divisionService;
            _squadService = squadService;
            _includedEventService = includedEventService;
            _entryService = entryService;
            _rosterParticipantService = rosterParticipantService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _individualGameScoreService = individualGameScoreService;
            _checkService = checkService;
            _entryAcctTransactionService = entryAcctTransactionService;
        }

        /// <summary>
        /// Returns null as soon as Cancelled is seen at the start of a center, officer or event
        /// iteration; otherwise it returns the cleaned package. A null TournamentId reaches the
        /// per-session lookups as 0 through GetValueOrDefault.
        /// </summary>
        public ExportTournamentPackage GetAllData(TournamentDataRequest tournamentDataRequest, Action<Business.FENROVANSystem.ProgressInfo> onProgress)
        {
            _tournamentDataRequest = tournamentDataRequest;
            var package = new ExportTournamentPackage();

            // Keeps only the active tournament whose Id matches the request. An inactive or
            // unknown id yields an empty list, and the export still continues.
            var tournaments = _tournamentSessionService
                    .GetActiveTournaments()
                    .Where(x => x.Id == _tournamentDataRequest.TournamentId)
                    .ToList<Entities.Tournament>();


            OnProgress(new Business.FENROVANSystem.ProgressInfo(1, TotalNumberOfSteps, "Tournament"));

            var people = new List<Person>();

            // Centers are chosen by the configured local association, not by the tournament, so
            // every center of that association is exported.
            var centers = _centerService.GetCentersByLocalAssociationId(Configuration.LocalAssociationId);

            OnProgress(new Business.FENROVANSystem.ProgressInfo(2, TotalNumberOfSteps, "Centers"));

            foreach (var center in centers)
            {

                // Cancellation ends the whole export with null rather than a partial package; the
                // same check opens the officer and event loops.
                if (_tournamentDataRequest.Cancelled) { return null; }

                // Owner and manager are both optional. When both are set, both persons are added,
                // and someone holding both roles is added twice, since no duplicate check is made
                // here.
                if (center.OwnerId != null)
                {
                    people.Add(_personService.Get(center.OwnerId.GetValueOrDefault(), true));
                }

                if (center.ManagerId != null)
                {
                    people.Add(_personService.Get(center.ManagerId.GetValueOrDefault(), true));
                }

            }

            OnProgress(new Business.FENROVANSystem.ProgressInfo(3, TotalNumberOfSteps, "People"));

            //officers

            var officers = _officerService.GetBySessionId(_tournamentDataRequest.TournamentId.GetValueOrDefault()).ToList();

            // Officers are looked up with the tournament id used as the session id, and each
            // officer's person joins the shared people list.
            foreach (OBOfficer officer in officers)
            {
                if (_tournamentDataRequest.Cancelled) { return null; }
                
                people.Add(_personService.Get(officer.PersonId, true));
            }

            OnProgress(new Business.FENROVANSystem.ProgressInfo(4, TotalNumberOfSteps, "Officers"));

            var trnEvents = _eventService.GetTrnEventsByOBsessionID(_tournamentDataRequest.TournamentId.GetValueOrDefault()).ToList();
            //Events that do not share squads come first
            trnEvents.Sort((x, y) =>
            {
                // Orders non-sharing events first. Two events with a null SquadsSharedWithEventId
                // compare equal, and a null x against a non-null y gives -1. For example, [A
                // shared, B null, C null] becomes B, C, A, or C, B, A, because List.Sort is not
                // stable.
                if (x.SquadsSharedWithEventId == null)
                {
                    return y.SquadsSharedWithEventId == null ? 0 : -1;
                }

                // Here x shares squads and y does not, so x sorts after y; two sharing events
                // compare equal.
                if (y.SquadsSharedWithEventId == null)
                {
                    return 1;
                }

                return 0;
            });

            OnProgress(new Business.FENROVANSystem.ProgressInfo(5, TotalNumberOfSteps, "Events"));

            var trnDivisions = new List<TrnDivision>();
            var trnSquads = new List<TrnSquad>();
            var includedEvents = new List<TrnIncludedEvent>();

            foreach (TrnEvent trnEvent in trnEvents)
            {
                if (_tournamentDataRequest.Cancelled) { return null; }

                trnDivisions.AddRange(_divisionService.GetTrnDivisionsByEventID(trnEvent.Id));
                trnSquads.AddRange(_squadService.GetTrnSquadsByEventID(trnEvent.Id));
                // The full set of included events is fetched and filtered in memory once per
                // event, matching on TrnBowledEventId.
                includedEvents.AddRange(_includedEventService.Get().Where(x => x.TrnBowledEventId == trnEvent.Id).ToList());
            }

            OnProgress(new Business.FENROVANSystem.ProgressInfo(5, TotalNumberOfSteps, "Divisions"));

            var trnEntries = _entryService.GetTrnEntriesBySessionId(_tournamentDataRequest.TournamentId.GetValueOrDefault()).ToList();

            var trnRosterParticipants = new List<TrnRosterParticipant>();
            var trnEntryAcctTransactions = new List<TrnEntryAcctTransaction>();
            var trnTeams = new List<TrnTeam>();
            // Steps 6 to 8 are reported once per entry, so with 3 entries each is reported three
            // times, and with no entries none is. This loop does not check Cancelled.
            foreach (TrnEntry entry in trnEntries)
            {
                foreach (TrnRosterParticipant participant in _rosterParticipantService.GetTrnRosterParticipantsByEntryID(entry.Id))
                {
                    trnRosterParticipants.Add(participant);
                }

                OnProgress(new Business.FENROVANSystem.ProgressInfo(6, TotalNumberOfSteps, "Roster Participants"));

                // The contact is optional. A null id is skipped, and so is a null person returned
                // for it.
                if (entry.EntryContactId != null)
                {
                    var entryContact = _personService.Get(entry.EntryContactId.GetValueOrDefault(), true);
                    if (entryContact != null)
                    {
                        people.Add(entryContact);
                    }
                }


                foreach (var acctTransaction in _entryAcctTransactionService.GetTrnEntryAcctTransactionsByEntryID(entry.Id).ToList())
                {
                    // Null transactions, like null teams below, are dropped before being added.
                    if (acctTransaction != null)
                    {
                        trnEntryAcctTransactions.Add(acctTransaction);
                    }
                }

                OnProgress(new Business.FENROVANSystem.ProgressInfo(7, TotalNumberOfSteps, "EntryAcctTransaction"));

                foreach (var team in _teamService.GetTrnTeamsByEntryID(entry.Id))
                {
                    if (team != null)
                    {
                        trnTeams.Add(team);
                    }
                }

                OnProgress(new Business.FENROVANSystem.ProgressInfo(8, TotalNumberOfSteps, "Teams"));
            }

            var trnTeamParticipants = new List<TrnTeamParticipant>();
            // Runs after all entries, over the teams collected above. Each team participant's
            // roster participant is resolved by id and its person added to people; a null roster
            // participant or person is skipped.
            foreach (TrnTeam team in trnTeams)
            {
                foreach (TrnTeamParticipant participant in _teamParticipantService.GetTrnTeamParticipantsByTeamID(team.Id))
                {
                    trnTeamParticipants.Add(participant);

                    var rosterParticipant = _rosterParticipantService.GetTrnRosterParticipantByID(participant.TrnRosterParticipantId);
                    if(rosterParticipant != null)
                    {
                        var person = _personService.Get(rosterParticipant.PersonId, true);
                        if (person != null)
                        {
                            people.Add(person);
                        }                        
                    }
                }
            }

            OnProgress(new Business.FENROVANSystem.ProgressInfo(9, TotalNumberOfSteps, "Team Participants"));

            var trnIndividualGameScores = new List<TrnIndividualGameScore>();
            // Scores are keyed by team participant, so this loop needs the complete
            // trnTeamParticipants list built by the previous loop.
            foreach (TrnTeamParticipant participant in trnTeamParticipants)
            {
                foreach (TrnIndividualGameScore score in _individualGameScoreService.GetTrnIndividualGameScoresByTrnTeamParticipantID(participant.Id))
                {
                    trnIndividualGameScores.Add(score);
                }
            }

            OnProgress(new Business.FENROVANSystem.ProgressInfo(10, TotalNumberOfSteps, "Team Participants"));

            // Checks are fetched for the whole session, using the method's argument directly.
            var trnChecks = _checkService.GetTrnChecksByOBSessionId(tournamentDataRequest.TournamentId.GetValueOrDefault());

            OnProgress(new Business.FENROVANSystem.ProgressInfo(11, TotalNumberOfSteps, "Checks"));

            // Fetched with the unfiltered Get call, independent of which people or centers were
            // gathered.
            var zipCodes = _zipCodeService.Get();

            OnProgress(new Business.FENROVANSystem.ProgressInfo(12, TotalNumberOfSteps, "Zip Codes"));

            package.Tournaments = tournaments;
            package.Centers = centers;
            package.People = people;

            package.TrnEvents = trnEvents;
            package.TrnDivisions = trnDivisions;
            package.TrnSquads = trnSquads;
            package.IncludedEvents = includedEvents;

            package.TrnEntries = trnEntries;
            package.TrnRosterParticipants = trnRosterParticipants;
            package.TrnEntryAcctTransactions = trnEntryAcctTransactions;
            package.TrnTeams = trnTeams;
            package.TrnTeamParticipants = trnTeamParticipants;
            package.TrnIndividualGameScores = trnIndividualGameScores;
            package.TrnChecks = trnChecks;

            package.ZipCodes = zipCodes;

            // The lists are cleaned before returning, and the returned package is the same
            // instance built above.
            return CleanPackage(package);
        }

        /// <summary>
        /// Replaces every list of the package with the result of CleanupListForExport, whose
        /// behaviour comes from ImportExportService, and returns the same instance. Being public,
        /// it can also be applied to a package built elsewhere.
        /// </summary>
        public ExportTournamentPackage CleanPackage(ExportTournamentPackage package)
        {
            package.Tournaments                 = CleanupListForExport(package.Tournaments);
            package.Centers                     = CleanupListForExport(package.Centers);
            package.People                      = CleanupListForExport(package.People);

            package.TrnEvents                   = CleanupListForExport(package.TrnEvents);
            package.TrnDivisions                = CleanupListForExport(package.TrnDivisions);
            package.TrnSquads                   = CleanupListForExport(package.TrnSquads);
            package.IncludedEvents              = CleanupListForExport(package.IncludedEvents);

            package.TrnEntries                  = CleanupListForExport(package.TrnEntries);
            package.TrnRosterParticipants       = CleanupListForExport(package.TrnRosterParticipants);
            package.TrnEntryAcctTransactions    = CleanupListForExport(package.TrnEntryAcctTransactions);
            package.TrnTeams                    = CleanupListForExport(package.TrnTeams);
            package.TrnTeamParticipants         = CleanupListForExport(package.TrnTeamParticipants);
            package.TrnIndividualGameScores     = CleanupListForExport(package.TrnIndividualGameScores);
            package.TrnChecks                   = CleanupListForExport(package.TrnChecks);

            package.ZipCodes                    = CleanupListForExport(package.ZipCodes);

            return package;
        }

        /// <summary>
        /// GetAllData invokes this at each stage without a null check, so it must be set before the
        /// call.
        /// </summary>
        public Action<Business.FENROVANSystem.ProgressInfo> OnProgress { get; set; }
        /// <summary>
        /// Denominator of every progress report. The stages here reach at most 12, so with the
        /// caller's 22 the progress stands at 12/22 until the caller's final report.
        /// </summary>
        public int TotalNumberOfSteps { get; set; }
    }
}
