/*
 * Produces the association list view model from no input, as the only member of this builder.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Data; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAssociationOpenBuilder 
	{ 
		AssociationListViewModel GetViewModel(); 
	} 
} 
