/*
 * Builds the association properties view model, maps it back to LocalAssociationProperties, and
 * lists cosigners as OfficialPersonBinding rows, the same row type the official search builder
 * uses.
 */
using System.Collections.Generic; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
using FENROVAN.WinLABS.Reporting.Common; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAssociationPropertiesBuilder 
	{ 
		AssociationPropertiesViewModel GetViewModel(); 
		LocalAssociationProperties GetProperties(AssociationPropertiesViewModel viewModel); 
		List<OfficialPersonBinding> GetCosigners(); 
	} 
} 
