using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Business.LookupTables; 
using FENROVAN.WinLABS.Data.Repositories; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.Presenter; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLABS.Entities.QueryObjects; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerAverageHistoryDetailBuilder 
	{ 
		BowlerAverageHistoryDetailViewModel GetViewModel(long achievementId, long personId, long? leagueId); 
		/// <summary>
		/// SetLeague changes the league on an existing model in place. A null leagueId is accepted.
		/// </summary>
		void SetLeague(BowlerAverageHistoryDetailViewModel viewModel, long? leagueId); 
		BowlerAverage GetAverage(BowlerAverageHistoryDetailViewModel viewModel); 
	} 
} 
