/*
 * Builds a bowler's membership history search view model and returns the history rows for a bowler
 * id directly, plus a results-count string.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerMembershipHistorySearchBuilder 
	{ 
		BowlerMembershipHistorySearchViewModel GetViewModel(long bowlerId); 
		/// <summary>
		/// Search takes the bowler id rather than the view model and returns only the rows.
		/// </summary>
		SortableBindingList<BowlerMembershipHistorySearchItemViewModel> Search(long bowlerId); 
		string GetResultsCount(string searchTypeName, int count); 
	} 
} 
