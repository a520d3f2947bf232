using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Business.LookupTables; 
using FENROVAN.WinLABS.Data.Repositories; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAssociationDetailsBuilder 
	{ 
		/// <summary>
		/// One overload targets a given association number and the other takes none.
		/// GetAssociationDetails converts the model back to an entity.
		/// </summary>
		AssociationDetailsViewModel GetViewModel(long associationNumber); 
		AssociationDetailsViewModel GetViewModel(); 
		Association GetAssociationDetails(AssociationDetailsViewModel viewModel); 
	} 
} 
