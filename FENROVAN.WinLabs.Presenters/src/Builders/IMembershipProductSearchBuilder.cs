/*
 * Supplies the membership product search view model and searches from a view model that carries
 * the criteria to a view model.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IMembershipProductSearchBuilder 
	{ 
		MembershipProductSearchViewModel GetViewModel(); 
		MembershipProductSearchViewModel Search(MembershipProductSearchViewModel viewModel); 
	} 
} 
