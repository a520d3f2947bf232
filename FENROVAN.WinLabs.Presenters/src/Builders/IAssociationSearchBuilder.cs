/*
 * Builds the association search view model and offers two searches, by country and state or by one
 * search string, that both return the same sortable list of result rows.
 */
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Data; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAssociationSearchBuilder 
	{ 
		AssociationSearchViewModel GetViewModel(); 
		/// <summary>
		/// Both Search overloads take plain strings rather than the view model, so the caller
		/// extracts the criteria first.
		/// </summary>
		SortableBindingList<AssociationSearchDataViewModel> Search(string country, string state); 
		SortableBindingList<AssociationSearchDataViewModel> Search(string searchString); 
	} 
} 
