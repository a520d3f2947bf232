/*
 * Builds a bowler average history detail view model, lets the league be changed on an existing
 * view model, and maps the view model back to a BowlerAverage entity.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerAverageHistoryDetailBuilder 
	{ 
		BowlerAverageHistoryDetailViewModel GetViewModel(long achievementId, long personId, long? leagueId); 
		/// <summary>
		/// Changes the view model in place; leagueId is nullable here too.
		/// </summary>
		void SetLeague(BowlerAverageHistoryDetailViewModel viewModel, long? leagueId); 
		BowlerAverage GetAverage(BowlerAverageHistoryDetailViewModel viewModel); 
	} 
} 
