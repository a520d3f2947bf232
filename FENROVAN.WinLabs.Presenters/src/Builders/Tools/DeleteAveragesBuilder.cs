using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.Converters;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// Prepares the delete-averages tool: the seasons to choose from, as the start-new-season
    /// tool offers them; the year, season and date are entered by the user.
    /// </summary>
    public class DeleteAveragesBuilder : ViewModelBuilder, IDeleteAveragesBuilder
    {
        private readonly IChoiceToSimpleLookupConverter _choiceToSimpleLookupConverter;

        public DeleteAveragesBuilder(IChoiceToSimpleLookupConverter choiceToSimpleLookupConverter)
        {
            _choiceToSimpleLookupConverter = choiceToSimpleLookupConverter;
        }

        public DeleteAveragesViewModel GetViewModel()
        {
            var viewModel = new DeleteAveragesViewModel();
            viewModel.Seasons = new List<SimpleLookup>
            {
                _choiceToSimpleLookupConverter.Convert(LeagueSeasons.Summer),
                _choiceToSimpleLookupConverter.Convert(LeagueSeasons.Winter),
            }.AsReadOnly();
            return viewModel;
        }
    }
}
