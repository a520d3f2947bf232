/*
 * Builds the view model for starting a new season. It offers the summer and winter choices, turns
 * every delete option on, and sets the target year and season from the season that contains today.
 * SetViewModelDefaultDates then turns the chosen year and season into cut-off dates for
 * memberships, transmittals and national data changes, and into an averages year and season, taken
 * from the start-new-season service's defaults. GetViewModel calls it last, once NewYear and
 * NewSeason are filled, and it can be called again when the user changes them. ParseYear reads the
 * leading four digits of the year text.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FENROVAN.WinLabs.Presenters.Converters;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.StartNewSeasons;
using FENROVAN.WinLABS.Entities;
#endregion Using Directives

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public class StartNewSeasonActionBuilder : ViewModelBuilder, IStartNewSeasonActionBuilder
    {
        #region Declarations

        /// <summary>
        /// Turns LeagueSeasons choices into SimpleLookup items for the season list.
        /// </summary>
        private readonly IChoiceToSimpleLookupConverter _choiceToSimpleLookupConverter;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IStartNewSeasonService _startNewSeasonService;

        #endregion Declarations

        #region Constructors

        public StartNewSeasonActionBuilder(IChoiceToSimpleLookupConverter choiceToSimpleLookupConverter, ILeagueSeasonService leagueSeasonService, IStartNewSeasonService startNewSeasonService)
        {
            _choiceToSimpleLookupConverter = choiceToSimpleLookupConverter;
            _leagueSeasonService = leagueSeasonService;
            _startNewSeasonService = startNewSeasonService;
        }

        #endregion Constructors

        #region Members

        public StartNewSeasonActionViewModel GetViewModel()
        {
            var viewModel = new StartNewSeasonActionViewModel();
            viewModel.Seasons = GetSeasons();
            // All five delete options start checked.
            viewModel.DeleteAchievements = true;
            viewModel.DeleteAverages = true;
            viewModel.DeleteMemberships = true;
            viewModel.DeleteTransmittals = true;
            viewModel.DeleteNationalDataChanges = true;

            // The season containing today supplies both the year-range text, built from its Start
            // date, and the season code.
            var seasonInfo = _leagueSeasonService.GetSeasonInfo(DateTime.Today);

            viewModel.NewYear = _leagueSeasonService.GetBowlingYearRangeString(seasonInfo.Start);
            viewModel.NewSeason = seasonInfo.Season.Code;

            // This must run after NewYear and NewSeason are set, because it reads both to work out
            // the default dates.
            SetViewModelDefaultDates(viewModel);
            return viewModel;
        }


        /// <summary>
        /// The season is looked up by the view model's season code and the year is parsed from its
        /// year text. If either is missing, the defaults come from the season that contains the
        /// current time instead.
        /// </summary>
        public void SetViewModelDefaultDates(StartNewSeasonActionViewModel vm)
        {
            var lSeason = _leagueSeasonService.GetLeagueSeasonByCode(vm.NewSeason);
            int? year = ParseYear(vm.NewYear);

            LeagueSeasonInfo seasonInfo;

            if (!year.HasValue || lSeason == null)
            {
                seasonInfo = _leagueSeasonService.GetSeasonInfo(DateTime.Now);
            }
            else
            {
                seasonInfo = _leagueSeasonService.GetSeasonInfo(year.Value, lSeason);
            }

            var defaults = _startNewSeasonService.GetDefaultDates(seasonInfo);

            vm.DeleteMembershipsDate = defaults.MaximumDeleteMembershipBeforeDate;
            vm.DeleteTransmittalsDate = defaults.MaximumDeleteTransmittalsBeforeDate;
            vm.DeleteNationalDataChangesDate = defaults.MaximumDeleteNationalDataChangesBeforeDate;

            // The averages cut-off is stored as year-range text, and the service's winter flag
            // chooses the matching season code.
            vm.DeleteAveragesYear = _leagueSeasonService.GetBowlingYearRangeString(defaults.MaximumDeleteAveragesYear);
            if (defaults.MaximumDeleteAveragesSeasonIsWinter)
            {
                vm.DeleteAveragesSeason = LeagueSeasons.Winter.Code;
            }
            else
            {
                vm.DeleteAveragesSeason = LeagueSeasons.Summer.Code;
            }
        }

        /// <summary>
        /// Summer is listed before winter.
        /// </summary>
        private ReadOnlyCollection<SimpleLookup> GetSeasons()
        {
            var seasons = new List<SimpleLookup>
            {
                _choiceToSimpleLookupConverter.Convert(LeagueSeasons.Summer),
                _choiceToSimpleLookupConverter.Convert(LeagueSeasons.Winter),
            };

            return seasons.AsReadOnly();
        }

        /// <summary>
        /// Returns the integer in the first four characters when the text is at least four long, so
        /// "2023-24" gives 2023. Null, empty or three-character text, or text whose first four
        /// characters are not a number such as "20a3", gives null.
        /// </summary>
        public static int? ParseYear(string year)
        {
            int yearInt;
            if (!string.IsNullOrEmpty(year) && year.Length > 3 && int.TryParse(year.Substring(0, 4) , out yearInt))
            {
                return yearInt;
            }

            return null;
        }

        #endregion Members
    }
}
