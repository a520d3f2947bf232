/*
 * Builds and maps back a league detail view model for a center, and offers helpers that adjust it
 * in place or read derived values from it.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface ILeagueDetailBuilder 
	{ 
		/// <summary>
		/// sessionId is nullable, while centerId is required by both GetViewModel and GetModel.
		/// </summary>
		LeagueDetailViewModel GetViewModel(long? sessionId, long centerId); 
		League GetModel(LeagueDetailViewModel viewModel, long centerId); 
		string GetResultsCount(string searchTypeName, int count); 
		/// <summary>
		/// CreateBowlingYearAndSeason, UpdateDisplayedLaneConditions and UpdateGameFormats return
		/// nothing and change the view model given.
		/// </summary>
		void CreateBowlingYearAndSeason(LeagueDetailViewModel viewModel); 
		string GetLeagueOfficerName(long leagueId); 
		void UpdateDisplayedLaneConditions(LeagueDetailViewModel viewModel); 
		void UpdateGameFormats(LeagueDetailViewModel viewModel); 
		/// <summary>
		/// These three read from the view model only: one returns a traveling flag, the other two
		/// return center lookups for the traveling and youth cases.
		/// </summary>
		bool GetIsTravelingFromViewModel(LeagueDetailViewModel viewModel); 
		SimpleLookup GetTravelCenterLookup(LeagueDetailViewModel viewModel); 
		SimpleLookup GetYouthCenterLookup(LeagueDetailViewModel viewModel); 
	} 
} 
