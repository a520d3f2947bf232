/*
 * Converts a BowlerAchievement to a high score info view model and back. SetupHomeAssociation
 * takes that view model and an optional national association id and returns nothing.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public interface IHighScoreInfoBuilder
    {
        HighScoreInfoViewModel GetViewModel(BowlerAchievement bowlerAchievement);
        void SetupHomeAssociation(long? nationalAssociationId, FENROVAN.WinLabs.Presenters.ViewModels.HighScoreInfoViewModel viewModel);
        BowlerAchievement GetBowlerAchievement(HighScoreInfoViewModel viewModel);
    }
}
