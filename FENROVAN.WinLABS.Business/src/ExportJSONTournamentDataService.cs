/*
 * Builds a JSON text export of one tournament. GetTournamentDataById passes the request to the
 * injected data-get service, which gathers and cleans an ExportTournamentPackage. It then
 * serializes that package through the JSON service into a StringBuilder and reports a final
 * "Complete" step. The get service reads its progress callback and step total from properties, so
 * both are set on it before GetAllData runs. The constructor keeps every injected service in a
 * read-only field, and the export path itself uses the data-get and JSON services.
 */
using System;
using System.Text;
using FENROVAN.WinLABS.Business.ImportExport;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.ImportExport.Export.Tournament;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Implements IExportTournamentService on top of ImportExportService, whose constructor
    /// receives the configuration and the scrub service.
    /// </summary>
    public class ExportJSONTournamentDataService : ImportExportService, IExportTournamentService
    {
        /// <summary>
        /// Serializer that turns the gathered package into the returned text.
        /// </summary>
        private readonly IJSONService _jsonService;

        //services
        private readonly IExportTournamentDataGetService _getDataGetService;
        private readonly ICenterService _centerService;
        private readonly IAttributeService _attributeService;
        private readonly ITournamentSessionService _tournamentSessionService;
        private readonly ILookupService _lookupService;
        private readonly IPersonService _personService;
        private readonly ILeagueOfficerService _officerService;
        private readonly IZipCodeService _zipCodeService;
        private readonly ITrnEventService _eventService;
        private readonly ITrnDivisionService _divisionService;
        private readonly ITrnSquadService _squadService;
        private readonly ITrnIncludedEventService _includedEventService;
        private readonly ITrnDivisionPrizeService _divisionPrizeService;
        private readonly ITrnIndividualPrizeService _individualPrizeService;
        private readonly ITrnEntryService _entryService;
        private readonly ITrnRosterParticipantService _rosterParticipantService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;
        private readonly ITrnCheckService _checkService;
        private readonly ITrnEntryAcctTransactionService _entryAcctTransactionService;

        /// <summary>
        /// The export reports its steps against 22, the last being "Complete".
        /// </summary>
        public int MaximumTournamentDataSteps { get { return 22; } }

        /// <summary>
        /// The configuration and scrub service go to the base class; every other service is stored
        /// as given, with no null checks.
        /// </summary>
        public ExportJSONTournamentDataService(IConfiguration config, IJSONService jsonService, IImportExportScrubService importExportScrubService, IExportTournamentDataGetService getDataService, ICenterService centerService, IAttributeService attributeService, ITournamentSessionService tournamentSessionService, ILookupService lookupService, IPersonService personService, ILeagueOfficerService officerService, IZipCodeService zipCodeService, ITrnEventService eventService, ITrnDivisionService divisionService, ITrnSquadService squadService, ITrnIncludedEventService includedEventService, ITrnDivisionPrizeService divisionPrizeService, ITrnIndividualPrizeService individualPrizeService, ITrnEntryService entryService, ITrnRosterParticipantService rosterParticipantService, ITrnTeamService teamService, ITrnTeamParticipantService teamParticipantService, ITrnIndividualGameScoreService individualGameScoreService, ITrnCheckService checkService, ITrnEntryAcctTransactionService entryAcctTransactionService) : base(config, importExportScrubService)
        {
            _jsonService = jsonService;
            _getDataGetService = getDataService;
            _centerService = centerService;
            _attributeService = attributeService;
            _tournamentSessionService = tournamentSessionService;
            _lookupService = lookupService;
            _personService = personService;
            _officerService = officerService;
            _zipCodeService = zipCodeService;
            _eventService = eventService;
            _divisionService = divisionService;
            _squadService = squadService;
            _includedEventService = includedEventService;
            _divisionPrizeService = divisionPrizeService;
            _individualPrizeService = individualPrizeService;
            _entryService = entryService;
            _rosterParticipantService = rosterParticipantService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _individualGameScoreService = individualGameScoreService;
            _checkService = checkService;
            _entryAcctTransactionService = entryAcctTransactionService;
        }

        /// <summary>
        /// Returns a StringBuilder holding the serialized package followed by a line terminator. If
        /// the request is cancelled, GetAllData returns null, and that null is what gets
        /// serialized, so the text then depends on the JSON service.
        /// </summary>
        public StringBuilder GetTournamentDataById(TournamentDataRequest tournamentDataRequest, Action<Business.FENROVANSystem.ProgressInfo> onProgress)
        {
            // GetAllData reports progress through this property, not through its onProgress
            // argument, so the property must be assigned first. Left null, the first progress
            // report inside GetAllData would throw NullReferenceException.
            _getDataGetService.OnProgress = onProgress;
            // 22 matches MaximumTournamentDataSteps. The get service reports steps up to 12
            // against this total, and the call below closes at 22 of 22.
            _getDataGetService.TotalNumberOfSteps = 22;

            var tournamentDataPackage = _getDataGetService.GetAllData(tournamentDataRequest, onProgress);

            var returnString = new StringBuilder();
            returnString.AppendLine(_jsonService.SerializeObject(tournamentDataPackage));

            // Reports 22/22 "Complete" only after serialization has finished. onProgress is
            // invoked directly, so a null callback throws here.
            onProgress(new Business.FENROVANSystem.ProgressInfo(_getDataGetService.TotalNumberOfSteps,
                _getDataGetService.TotalNumberOfSteps, "Complete"));

            // Drops the local reference to the package; the returned builder carries only the
            // serialized text.
            tournamentDataPackage = null;

            return returnString;
        }
    }
}
