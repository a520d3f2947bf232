using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.StartNewSeasons.Validations
{
    /// <summary>
    /// A start-new-season request may delete only what lies before the cut-offs of its dates: each
    /// chosen delete date must not be after its maximum, and the averages year and season must
    /// not be after the maximum averages season. Deletes that are not chosen are not checked; all
    /// problems are reported together.
    /// </summary>
    public class StartNewSeasonRequestValidator : IStartNewSeasonRequestValidator
    {
        private readonly ILeagueSeasonService _leagueSeasonService;

        public StartNewSeasonRequestValidator(ILeagueSeasonService leagueSeasonService)
        {
            _leagueSeasonService = leagueSeasonService;
        }

        public ValidationResponse Validate(StartNewSeasonRequest request, StartNewSeasonDates dates)
        {
            var response = new ValidationResponse();

            if (request.DeleteMemberships && request.DeleteMembershipsDate.Date > dates.MaximumDeleteMembershipBeforeDate.Date)
            {
                response.AddErrorMessage("Memberships can only be deleted when they expired before {0:d}.", dates.MaximumDeleteMembershipBeforeDate);
            }

            if (request.DeleteTransmittals && request.DeleteTransmittalsDate.Date > dates.MaximumDeleteTransmittalsBeforeDate.Date)
            {
                response.AddErrorMessage("Transmittals can only be deleted when they were created before {0:d}.", dates.MaximumDeleteTransmittalsBeforeDate);
            }

            if (request.DeleteNationalDataChanges && request.DeleteNationalDataChangesDate.Date > dates.MaximumDeleteNationalDataChangesBeforeDate.Date)
            {
                response.AddErrorMessage("National Data Changes can only be deleted when they were created before {0:d}.", dates.MaximumDeleteNationalDataChangesBeforeDate);
            }

            if (request.DeleteAverages)
            {
                // Seasons follow each other as winter then summer of the same bowling year.
                bool requestIsSummer = request.DeleteAveragesSeason != null && request.DeleteAveragesSeason.Code == LeagueSeasons.Summer.Code;
                int requestedSeason = request.DeleteAveragesYear * 2 + (requestIsSummer ? 1 : 0);
                int maximumSeason = dates.MaximumDeleteAveragesYear * 2 + (dates.MaximumDeleteAveragesSeasonIsWinter ? 0 : 1);
                if (requestedSeason > maximumSeason)
                {
                    var maximumSeasonName = dates.MaximumDeleteAveragesSeasonIsWinter ? LeagueSeasons.Winter.Name : LeagueSeasons.Summer.Name;
                    response.AddErrorMessage("Averages can only be deleted when they were bowled before the {0} {1} season.",
                        _leagueSeasonService.GetBowlingYearRangeString(dates.MaximumDeleteAveragesYear), maximumSeasonName);
                }
            }

            return response;
        }
    }
}
