/*
 * Builds the center search view model and returns the centers that match it.
 */
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface ICenterSearchBuilder 
	{ 
		CenterSearchViewModel GetViewModel(); 
		/// <summary>
		/// Traveling and youth centers are both excluded unless the caller passes true for them.
		/// </summary>
		SortableBindingList<Center> GetCenters(CenterSearchViewModel viewModel, bool includeTraveling = false, bool includeYouth = false); 
	} 
} 
