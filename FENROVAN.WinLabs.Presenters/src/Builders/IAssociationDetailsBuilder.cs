using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAssociationDetailsBuilder 
	{ 
		/// <summary>
		/// Builds the view model of a given association number.
		/// GetAssociationDetails converts the model back to an entity.
		/// </summary>
		AssociationDetailsViewModel GetViewModel(long associationNumber); 
		Association GetAssociationDetails(AssociationDetailsViewModel viewModel); 
	} 
} 
