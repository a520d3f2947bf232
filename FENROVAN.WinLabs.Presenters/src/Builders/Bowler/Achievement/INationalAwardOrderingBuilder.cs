/*
 * Converts a BowlerAchievement to a national award ordering view model and back.
 * SetPersonalizationEnabled takes only that view model and returns nothing.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public interface INationalAwardOrderingBuilder
    {
        NationalAwardOrderingViewModel GetViewModel(BowlerAchievement bowlerAchievement);
        BowlerAchievement GetBowlerAchievement(NationalAwardOrderingViewModel viewModel);
        void SetPersonalizationEnabled(NationalAwardOrderingViewModel viewModel);
    }
}
