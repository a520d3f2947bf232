using System.Data.Objects; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Business.LookupTables; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Data.Repositories; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLABS.Entities.Validation; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Services; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IMembershipProductDetailBuilder 
	{ 
		MembershipProductDetailViewModel GetViewModel(long productId); 
		MembershipProduct GetProduct(MembershipProductDetailViewModel viewModel); 
		/// <summary>
		/// GetProductCopy takes a source product id plus the model, whereas GetProduct takes only
		/// the model.
		/// </summary>
		MembershipProduct GetProductCopy(long productId, MembershipProductDetailViewModel viewModel); 
	} 
} 
