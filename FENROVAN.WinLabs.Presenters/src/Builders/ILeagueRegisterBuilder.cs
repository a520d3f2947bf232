/*
 * Builds the league register view model and loads transaction rows for one session.
 */
using System.Collections.Generic; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface ILeagueRegisterBuilder 
	{ 
		LeagueRegisterViewModel GetViewModel(); 
		List<LeagueRegisterItemViewModel> LoadTransactions(long sessionId); 
	} 
} 
