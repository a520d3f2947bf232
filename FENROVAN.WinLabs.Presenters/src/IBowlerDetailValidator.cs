/*
 * Validates a bowler detail view model, with the view passed in alongside it.
 */
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters 
{ 
	public interface IBowlerDetailValidator 
	{ 
		/// <summary>
		/// Returns a bool for the given view model and view.
		/// </summary>
		bool Validatate(BowlerDetailViewModel detailModel, IBaseView view); 
	} 
} 
