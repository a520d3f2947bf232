/*
 * Supplies the starting achievement search view model and runs a search that takes a view model
 * carrying the criteria and returns a view model.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAchievementSearchBuilder 
	{ 
		AchievementSearchViewModel GetViewModel(); 
		AchievementSearchViewModel Search(AchievementSearchViewModel viewModel); 
	} 
} 
