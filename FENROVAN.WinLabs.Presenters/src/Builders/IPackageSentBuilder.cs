/*
 * Builds the sent package view model from no input.
 */
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IPackageSentBuilder 
	{ 
		PackageSentViewModel GetViewModel(); 
	} 
} 
