/*
 * Builds and searches a bowler average history for a person with an optional league, with a
 * caller-supplied string passed in for the title.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerAverageHistorySearchBuilder 
	{ 
		BowlerAverageHistorySearchViewModel GetViewModel(long personId, long? leagueId, string titlePreText); 
		/// <summary>
		/// Search takes and returns a view model, so criteria and results travel in the same
		/// object.
		/// </summary>
		BowlerAverageHistorySearchViewModel Search(BowlerAverageHistorySearchViewModel viewModel); 
	} 
} 
