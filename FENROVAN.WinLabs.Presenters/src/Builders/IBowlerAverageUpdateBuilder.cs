/*
 * Builds the bowler average update view model for a league, either from a list of bowlers already
 * found or from a search view model, and maps an average back out for one participant.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLabs.Presenters; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerAverageUpdateBuilder 
	{ 
		BowlerAverageUpdateViewModel GetViewModel(SortableBindingList<BowlerSearchPersonViewModel> bowlers, long leagueId); 
		BowlerAverageUpdateViewModel GetViewModel(long leagueId, BowlerSearchViewModel searchViewModel); 
		/// <summary>
		/// Needs the OBParticipant as well as the view model, so one BowlerAverage is produced per
		/// participant.
		/// </summary>
		BowlerAverage GetAverage(BowlerAverageUpdateViewModel viewModel, OBParticipant participant); 
		/// <summary>
		/// Returns nothing, so it loads bowlers into the view model it is given.
		/// </summary>
		void LoadBowlers(BowlerAverageUpdateViewModel viewModel); 
	} 
} 
