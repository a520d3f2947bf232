/*
 * Builds a center detail view model, maps it back to a Center entity, and copies a selected zip
 * code into an existing view model.
 */
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.EventArguments; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface ICenterDetailBuilder 
	{ 
		/// <summary>
		/// centerId is nullable, so the view model can be requested with no center id.
		/// </summary>
		CenterDetailViewModel GetViewModel(long? centerId); 
		Center GetModel(CenterDetailViewModel viewModel); 
		/// <summary>
		/// Takes the same ZipCodeEventArgs that IZipCodeSearchBuilder.CreateArguments returns and
		/// IZipCodeTextView.ZipCodeSelected delivers.
		/// </summary>
		void UpdateViewModelFrom(CenterDetailViewModel viewModel, ZipCodeEventArgs args); 
	} 
} 
