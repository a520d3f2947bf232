/*
 * Contract for the bound, validating high score information view of a bowler achievement. It
 * carries the achievement by id and as an entity, plus a list of ball manufacturer names.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement
{
    public interface IHighScoreInfoView : IBindingValidatingView<HighScoreInfoViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        long BowlerAchievementId { get; set; }
        BowlerAchievement BowlerAchievement { get; set; }
        List<string> BallManufacturers { get; set; }
        /// <summary>
        /// A plain string, so nothing in this contract ties it to an entry of BallManufacturers.
        /// </summary>
        string SelectedBallManufacturer { get; set; }
        
    }
}
