/*
 * Builds and refreshes the league search view model for a center, with an optional starting league
 * and person, and lists the bowling years for a center.
 */
using System.Collections.Generic; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface ILeagueSearchBuilder 
	{ 
		LeagueSearchViewModel GetViewModel(long centerId, long? initialLeagueId, long? personId); 
		/// <summary>
		/// Search returns nothing and repeats the nullable ids of GetViewModel, so it refills the
		/// view model it is given.
		/// </summary>
		void Search(LeagueSearchViewModel viewModel, long? initialLeagueId, long? personId); 
		List<SimpleLookup> GetBowlingYears(long centerId); 
	} 
} 
