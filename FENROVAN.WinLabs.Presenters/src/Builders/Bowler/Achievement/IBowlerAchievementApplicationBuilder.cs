/*
 * Converts between a bowler achievement entity and its application view model, in both directions,
 * and can also produce a view model from an existing view model instead of from an entity.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.Builders; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement 
{ 
	public interface IBowlerAchievementApplicationBuilder 
	{ 
		BowlerAchievementApplicationViewModel GetViewModel(BowlerAchievement bowlerAchievement); 
		/// <summary>
		/// Takes and returns a view model, so a caller can rebuild the form data from data already
		/// shown without first holding a BowlerAchievement.
		/// </summary>
		BowlerAchievementApplicationViewModel GetViewModel(BowlerAchievementApplicationViewModel viewModel); 
		/// <summary>
		/// Maps the edited view model back to a BowlerAchievement entity, the reverse of the first
		/// GetViewModel overload.
		/// </summary>
		BowlerAchievement GetBowlerAchievement(BowlerAchievementApplicationViewModel viewModel); 
	} 
} 
