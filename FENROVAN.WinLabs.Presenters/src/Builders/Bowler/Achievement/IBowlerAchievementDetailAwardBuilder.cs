/*
 * Fills the award fields of a bowler achievement detail view model, for local and national awards
 * separately or together, and reads the chosen local and national awards back out as Award
 * entities.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.Builders; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement 
{ 
	public interface IBowlerAchievementDetailAwardBuilder 
	{ 
		/// <summary>
		/// Each setter changes the view model in place and returns nothing; resetDates is passed
		/// through to say whether date fields are reset.
		/// </summary>
		void SetLocalAward(BowlerAchievementDetailViewModel viewModel, bool resetDates); 
		void SetNationalAward(BowlerAchievementDetailViewModel viewModel, bool resetDates); 
		/// <summary>
		/// SetAwards and SetAwardSelection share the same optional flags with the same defaults, so
		/// a call with only the view model means resetDates true, autoSelect false, resetSelection
		/// true.
		/// </summary>
		void SetAwards(BowlerAchievementDetailViewModel viewModel, bool resetDates = true, bool autoSelect = false, bool resetSelection = true); 
		/// <summary>
		/// Also takes the BowlerAchievement entity, the only member here that receives data beyond
		/// the view model.
		/// </summary>
		void SetAwardLists(BowlerAchievementDetailViewModel viewModel, BowlerAchievement bowlerAchievement); 
		void SetAwardSelection(BowlerAchievementDetailViewModel viewModel, bool resetDates = true, bool autoSelect = false, bool resetSelection = true); 
		/// <summary>
		/// GetLocalAward and GetNationalAward read back what the matching setters placed on the
		/// same view model.
		/// </summary>
		Award GetLocalAward(BowlerAchievementDetailViewModel viewModel); 
		Award GetNationalAward(BowlerAchievementDetailViewModel viewModel); 
	} 
} 
