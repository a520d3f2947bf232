/*
 * Builds and searches a bowler's achievement history for a person, with an optional league, and
 * exposes year filter choices as SimpleLookup items alongside three named year strings.
 */
using System.Collections.Generic; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerAchievementHistorySearchBuilder 
	{ 
		/// <summary>
		/// leagueId is nullable, so the history can be requested without naming a league.
		/// </summary>
		BowlerAchievementHistorySearchViewModel GetViewModel(long personId, long? leagueId); 
		BowlerAchievementHistorySearchViewModel Search(BowlerAchievementHistorySearchViewModel viewModel); 
		/// <summary>
		/// The year filter lookups and the CurrentYear, LastYear and AllYears strings are exposed
		/// side by side for the caller to use together.
		/// </summary>
		List<SimpleLookup> GetYearFilters(); 
		string CurrentYear { get; } 
		string LastYear { get; } 
		string AllYears { get; } 
	} 
} 
