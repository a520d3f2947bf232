/*
 * Builds an association official detail view model from two optional ids, and maps the edited view
 * model back to a LocalAssociationOfficial entity.
 */
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAssociationOffialDetailBuilder 
	{ 
		/// <summary>
		/// Both ids are nullable, so a caller may pass neither, one, or both.
		/// </summary>
		AssociationOfficialDetailViewModel GetViewModel(long? officialId, long? copyOfficialId); 
		LocalAssociationOfficial GetOfficial(AssociationOfficialDetailViewModel viewModel); 
	} 
} 
