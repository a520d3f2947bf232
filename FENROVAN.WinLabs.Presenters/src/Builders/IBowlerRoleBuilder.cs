/*
 * Builds a bowler role view model for a bowler id and searches from a view model to a view model.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities.Roles; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerRoleBuilder 
	{ 
		BowlerRoleViewModel GetViewModel(long bowlerId); 
		BowlerRoleViewModel Search(BowlerRoleViewModel viewModel); 
	} 
} 
