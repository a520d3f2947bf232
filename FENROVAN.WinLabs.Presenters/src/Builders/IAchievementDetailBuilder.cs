/*
 * Loads an achievement by id into a detail view model, with isLocal passed alongside the id, and
 * maps the edited view model back to an Achievement entity.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAchievementDetailBuilder 
	{ 
		AchievementDetailViewModel GetViewModel(long achievementId, bool isLocal); 
		Achievement GetAchievement(AchievementDetailViewModel viewModel); 
	} 
} 
