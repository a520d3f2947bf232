/*
 * Builds a membership product detail view model by id and maps it back to a MembershipProduct
 * entity, either directly or as a copy.
 */
using System.Data.Objects; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IMembershipProductDetailBuilder 
	{ 
		MembershipProductDetailViewModel GetViewModel(long productId); 
		MembershipProduct GetProduct(MembershipProductDetailViewModel viewModel); 
		/// <summary>
		/// GetProductCopy takes a product id as well as the view model, which GetProduct does not.
		/// </summary>
		MembershipProduct GetProductCopy(long productId, MembershipProductDetailViewModel viewModel); 
	} 
} 
