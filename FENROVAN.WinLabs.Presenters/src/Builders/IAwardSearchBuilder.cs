/*
 * Supplies the award search view model, runs a search from a view model to a view model, and
 * formats a results-count string from a type name and a count.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAwardSearchBuilder 
	{ 
		AwardSearchViewModel GetViewModel(); 
		AwardSearchViewModel Search(AwardSearchViewModel viewModel); 
		/// <summary>
		/// Takes the same arguments as the GetResultsCount members of the other search builders: a
		/// name for what was searched and the number found.
		/// </summary>
		string GetResultsCount(string searchTypeName, int count); 
	} 
} 
