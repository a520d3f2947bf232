/*
 * Builds the bowler search view model for a session and a center, runs searches from a parameters
 * view model, lists leagues available at a center, and formats a results-count string.
 */
using System.Collections.Generic; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerSearchBuilder 
	{ 
		BowlerSearchViewModel GetViewModel(long sessionId, long centerId); 
		/// <summary>
		/// LoadBowlers and Search take the same parameters view model; LoadBowlers returns only the
		/// rows, while Search returns a BowlerSearchResults object.
		/// </summary>
		SortableBindingList<BowlerSearchPersonViewModel> LoadBowlers(BowlerSearchParametersViewModel viewModel); 
		/// <summary>
		/// Returns leagues as SimpleLookup items for one center id.
		/// </summary>
		List<SimpleLookup> GetAvailableLeagues(long centerId); 
		string GetResultsCount(string searchTypeName, int count); 
		BowlerSearchResults Search(BowlerSearchParametersViewModel viewModel); 
	} 
} 
