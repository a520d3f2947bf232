/*
 * Declares how a presenter builds a bowler achievement detail view model and turns it back into a
 * BowlerAchievement entity. Most members take that view model and return nothing, so their effect
 * must come through the object passed in or through other state. UpdateViewModel copies from an
 * entity into a view model, and ResetNationalSendTo works on an entity alone. The interface sets
 * no call order.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public interface IBowlerAchievementDetailBuilder
    {
        /// <summary>
        /// The achievement id and league id are nullable and copy is a flag, so callers may leave
        /// out an achievement or a league. personId is the only id that must always be given.
        /// </summary>
        BowlerAchievementDetailViewModel GetViewModel(long? bowlerAchievmentId, bool copy, long? leagueId, long personId, DateTime? lastBowlerAchievementDateBowled);
        void DateBowledChanged(BowlerAchievementDetailViewModel viewModel);
        BowlerAchievement GetBowlerAchievement(BowlerAchievementDetailViewModel viewModel);
        void ResetNationalSendTo(BowlerAchievement bowlerAchievement);
        void SetCenter(BowlerAchievementDetailViewModel viewModel, long? centerId);
        void GameFormatChanged(BowlerAchievementDetailViewModel viewModel);
        void SetLeagueAndCenter(BowlerAchievementDetailViewModel viewModel, OBSession session);
        void SetNationalAssociationData(BowlerAchievementDetailViewModel viewModel);
        void SetupSendTo(BowlerAchievementDetailViewModel viewModel);
        void SetLocalSendto(BowlerAchievementDetailViewModel viewModel);
        void SetNationalSendTo(BowlerAchievementDetailViewModel viewModel);
        void SetLocalAward(BowlerAchievementDetailViewModel viewModel, bool resetDates);
        void SetNationalAward(BowlerAchievementDetailViewModel viewModel, bool resetDates);
        void ResetBowlerAchievement(BowlerAchievementDetailViewModel viewModel);
        void AchievementChanged(BowlerAchievementDetailViewModel viewModel);
        void AchievementChangedPreserveAwards(BowlerAchievementDetailViewModel viewModel);
        void UpdateViewModel(BowlerAchievementDetailViewModel viewModel, BowlerAchievement bowlerAchievement);
        void SetApplicationStatus(BowlerAchievementDetailViewModel viewModel);

    }   
}
