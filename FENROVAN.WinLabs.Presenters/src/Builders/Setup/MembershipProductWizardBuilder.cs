using System;
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.Converters;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Setup
{
    /// <summary>
    /// Prepares the membership product wizard: the local association types to choose from (a
    /// blank first entry, so Run stays disabled until one is chosen), the seasons, and the start
    /// of the current season as the effective date.
    /// </summary>
    public class MembershipProductWizardBuilder : ViewModelBuilder, IMembershipProductWizardBuilder
    {
        private readonly IChoiceToSimpleLookupConverter _choiceToSimpleLookupConverter;
        private readonly ILeagueSeasonService _leagueSeasonService;

        public MembershipProductWizardBuilder(IChoiceToSimpleLookupConverter choiceToSimpleLookupConverter, ILeagueSeasonService leagueSeasonService)
        {
            _choiceToSimpleLookupConverter = choiceToSimpleLookupConverter;
            _leagueSeasonService = leagueSeasonService;
        }

        public MembershipProductWizardViewModel GetViewModel()
        {
            var viewModel = new MembershipProductWizardViewModel();
            viewModel.LocalAssocTypes = new List<SimpleLookup>
            {
                new SimpleLookup("", (string)null),
                _choiceToSimpleLookupConverter.Convert(MbrProductWizardLocalAssoc.BA),
                _choiceToSimpleLookupConverter.Convert(MbrProductWizardLocalAssoc.WBA),
                _choiceToSimpleLookupConverter.Convert(MbrProductWizardLocalAssoc.BAandWBA),
            };
            viewModel.Seasons = new List<SimpleLookup>
            {
                _choiceToSimpleLookupConverter.Convert(LeagueSeasons.Summer),
                _choiceToSimpleLookupConverter.Convert(LeagueSeasons.Winter),
            };
            SetCurrentSeasonStart(viewModel);
            return viewModel;
        }

        /// <summary>
        /// The season that holds today decides the effective season, year and date (its start).
        /// </summary>
        public void SetCurrentSeasonStart(MembershipProductWizardViewModel viewModel)
        {
            LeagueSeasonInfo seasonInfo = _leagueSeasonService.GetSeasonInfo(DateTime.Today);
            viewModel.EffectiveSeason = seasonInfo.Season.Code;
            viewModel.EffectiveYear = seasonInfo.Start.Year;
            viewModel.EffectiveDate = seasonInfo.Start.Date;
        }
    }
}
