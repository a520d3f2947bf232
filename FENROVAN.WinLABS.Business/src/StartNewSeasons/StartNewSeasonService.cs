using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.StartNewSeasons.Validations;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.StartNewSeasons
{
    /// <summary>
    /// Starts a new season: the request is checked against the season's cut-off dates, the old
    /// data chosen is deleted, every league that is done bowling is restarted, and the
    /// association's year options move to the new year. It runs from the start-new-season copy of
    /// the container, so the services it calls know a new season is being started.
    /// </summary>
    public class StartNewSeasonService : BaseService, IStartNewSeasonService
    {
        /// <summary>
        /// Transmittals and national data changes are kept for 60 days.
        /// </summary>
        private const int PackageRetentionDays = 60;

        /// <summary>
        /// Book averages look back two bowling years, so averages of those years are kept.
        /// </summary>
        private const int AverageRetentionYears = 2;

        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IStartNewSeasonRequestValidator _requestValidator;
        private readonly IProcessesService<StartNewSeasonRequest> _processesService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IPackageSentService _packageSentService;
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly ILeagueService _leagueService;
        private readonly IRestartLeagueService _restartLeagueService;
        private readonly ILocalAssociationService _localAssociationService;

        public StartNewSeasonService(IConfiguration config,
                                     ILeagueSeasonService leagueSeasonService,
                                     IStartNewSeasonRequestValidator requestValidator,
                                     IProcessesService<StartNewSeasonRequest> processesService,
                                     IBowlerMembershipService bowlerMembershipService,
                                     IPackageSentService packageSentService,
                                     IPackageReceivedService packageReceivedService,
                                     IBowlerAchievementService bowlerAchievementService,
                                     IBowlerAverageService bowlerAverageService,
                                     ILeagueService leagueService,
                                     IRestartLeagueService restartLeagueService,
                                     ILocalAssociationService localAssociationService)
            : base(config)
        {
            _leagueSeasonService = leagueSeasonService;
            _requestValidator = requestValidator;
            _processesService = processesService;
            _bowlerMembershipService = bowlerMembershipService;
            _packageSentService = packageSentService;
            _packageReceivedService = packageReceivedService;
            _bowlerAchievementService = bowlerAchievementService;
            _bowlerAverageService = bowlerAverageService;
            _leagueService = leagueService;
            _restartLeagueService = restartLeagueService;
            _localAssociationService = localAssociationService;
        }

        /// <summary>
        /// The cut-offs hang on the start of the new season: memberships that expired more than a
        /// year before it, transmittals and national data changes older than 60 days before it,
        /// and averages bowled before the winter two bowling years back.
        /// </summary>
        public StartNewSeasonDates GetDefaultDates(LeagueSeasonInfo leagueSeasonInfo)
        {
            var seasonStart = leagueSeasonInfo.Start.Date;
            return new StartNewSeasonDates
            {
                DefaultYear = (short)leagueSeasonInfo.Year,
                DefaultSeason = leagueSeasonInfo.Season,
                MaximumDeleteMembershipBeforeDate = seasonStart.AddYears(-1),
                MaximumDeleteTransmittalsBeforeDate = seasonStart.AddDays(-PackageRetentionDays),
                MaximumDeleteNationalDataChangesBeforeDate = seasonStart.AddDays(-PackageRetentionDays),
                MaximumDeleteAveragesYear = (short)(leagueSeasonInfo.Year - AverageRetentionYears),
                MaximumDeleteAveragesSeasonIsWinter = true
            };
        }

        /// <summary>
        /// The steps run in order and the first that fails ends the run; a request the validator
        /// refuses changes nothing.
        /// </summary>
        public BaseResponse StartNewSeason(StartNewSeasonRequest request, Action<ProgressInfo> onProgress)
        {
            if (request == null) throw new ArgumentNullException("request");

            var dates = GetDefaultDates(_leagueSeasonService.GetSeasonInfo(request.NewYear, request.NewSeason));

            _processesService.AddValidationProcess(r => _requestValidator.Validate(r, dates), "Checking the new season");

            if (request.DeleteMemberships)
            {
                _processesService.AddProcess(r => _bowlerMembershipService.DeleteOldBowlerMemberships(r.DeleteMembershipsDate), "Deleting old memberships");
            }

            if (request.DeleteTransmittals)
            {
                _processesService.AddProcess(r => DeleteOldTransmittals(r.DeleteTransmittalsDate), "Deleting old transmittals");
            }

            if (request.DeleteNationalDataChanges)
            {
                _processesService.AddProcess(r => _packageReceivedService.DeleteOldNationalDataChanges(r.DeleteNationalDataChangesDate), "Deleting old national data changes");
            }

            if (request.DeleteAchievements)
            {
                _processesService.AddProcess(r => _bowlerAchievementService.DeleteOldBowlerAchievements(r.NewYear), "Deleting old achievements");
            }

            if (request.DeleteAverages)
            {
                _processesService.AddProcess(r => _bowlerAverageService.DeleteAverageBowled(r.DeleteAveragesYear, r.DeleteAveragesSeason), "Deleting old averages");
            }

            _processesService.AddProcess(RestartLeagues, "Restarting leagues");
            _processesService.AddProcess(UpdateYearOptions, "Updating the association's year");

            return _processesService.Execute(request, onProgress);
        }

        /// <summary>
        /// Old transmittals go from both the sent and the received packages.
        /// </summary>
        private BaseResponse DeleteOldTransmittals(DateTime cutOff)
        {
            var response = new ChangeResponse();
            response.AddResponse(_packageSentService.DeleteOldTransmittals(cutOff));
            response.AddResponse(_packageReceivedService.DeleteOldTransmittals(cutOff));
            return response;
        }

        /// <summary>
        /// Every active league is restarted except those already active in the new season and
        /// those still bowling (their schedule ends after today), which are restarted from their
        /// own league screen once they finish. A league that cannot be restarted is reported and
        /// the others still go on.
        /// </summary>
        private BaseResponse RestartLeagues(StartNewSeasonRequest request)
        {
            var response = new ChangeResponse();

            var leaguesInNewSeason = new HashSet<long>(_leagueService.GetActiveLeaguesInSeason(request.NewYear, request.NewSeason));
            var leaguesToRestart = _leagueService.GetByActive(true)
                .Where(l => !leaguesInNewSeason.Contains(l.Id))
                .Where(l => l.ScheduleEnds == null || l.ScheduleEnds.Value.Date <= DateTime.Today)
                .ToList();

            foreach (var league in leaguesToRestart)
            {
                response.AddResponse(_restartLeagueService.RestartLeague(league.Id));
            }

            return response;
        }

        private BaseResponse UpdateYearOptions(StartNewSeasonRequest request)
        {
            _localAssociationService.UpdateYearOptionsTo(request.NewYear);
            return BaseResponse.Success;
        }
    }
}
