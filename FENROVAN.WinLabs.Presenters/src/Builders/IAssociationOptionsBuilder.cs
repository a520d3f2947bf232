/*
 * Builds the association options view model and reads two results from the same edited view model:
 * the local association options and the application option.
 */
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAssociationOptionsBuilder 
	{ 
		AssociationOptionsViewModel GetViewModel(); 
		LocalAssociationOptions GetOptions(AssociationOptionsViewModel viewModel); 
		ApplicationOption GetApplicationOption(AssociationOptionsViewModel viewModel); 
	} 
} 
