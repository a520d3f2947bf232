/*
 * Builds the received package view model and refreshes it through Get.
 */
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IPackageReceivedBuilder 
	{ 
		PackageReceivedViewModel GetViewModel(); 
		PackageReceivedViewModel Get(PackageReceivedViewModel viewModel); 
	} 
} 
