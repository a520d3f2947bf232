/*
 * Supplies the zip code search view model, looks up zip codes by code, state and country, formats
 * a results-count string, and wraps a chosen zip code into event arguments.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.EventArguments; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IZipCodeSearchBuilder 
	{ 
		ZipCodeSearchViewModel GetViewModel(); 
		/// <summary>
		/// Takes the three criteria as plain strings rather than the view model.
		/// </summary>
		SortableBindingList<ZipCode> GetZipCodes(string code, string state, string country); 
		string GetResultsCount(string searchTypeName, int count); 
		/// <summary>
		/// The ZipCodeEventArgs it returns is the same type that
		/// ICenterDetailBuilder.UpdateViewModelFrom and IZipCodeTextView.ZipCodeSelected use.
		/// </summary>
		ZipCodeEventArgs CreateArguments(ZipCode selectedZipCode); 
	} 
} 
