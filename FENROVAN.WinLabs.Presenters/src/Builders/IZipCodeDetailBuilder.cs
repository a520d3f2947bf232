/*
 * Loads a zip code detail view model by id or by code text, maps it back to a ZipCode entity, and
 * formats a results-count string.
 */
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 



namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IZipCodeDetailBuilder 
	{ 
		ZipCodeDetailViewModel GetViewModel(long zipCodeId); 
		/// <summary>
		/// The overloads differ by key type: a numeric id or the zip code string itself.
		/// </summary>
		ZipCodeDetailViewModel GetViewModel(string zipCode); 
		ZipCode GetModel(ZipCodeDetailViewModel viewModel); 
		string GetResultsCount(string searchTypeName, int count); 
	} 
} 
