/*
 * Builds the association official search view model and returns officials as OfficialPersonBinding
 * rows, from a search, from a filter over entities the caller supplies, or as the current
 * cosigners.
 */
using System.Collections.Generic; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAssociationOfficialSearchBuilder 
	{ 
		AssociationOfficialSearchViewModel GetViewModel(); 
		/// <summary>
		/// Search returns a SortableBindingList, while FilterOfficialPersons and
		/// GetCurrentCosigners return a plain List of the same row type.
		/// </summary>
		SortableBindingList<OfficialPersonBinding> Search(AssociationOfficialSearchViewModel viewModel); 
		/// <summary>
		/// Filters a list the caller passes in, so it can run on officials already loaded rather
		/// than on a new search.
		/// </summary>
		List<OfficialPersonBinding> FilterOfficialPersons(AssociationOfficialSearchViewModel viewModel, IEnumerable<LocalAssociationOfficial> list); 
		List<OfficialPersonBinding> GetCurrentCosigners(); 
		bool IsCurrentOfficial(LocalAssociationOfficial official); 
		/// <summary>
		/// Maps one LocalAssociationOfficial to an OfficialPersonBinding, the row type returned by
		/// every list member here.
		/// </summary>
		OfficialPersonBinding CovertOfficer(LocalAssociationOfficial dbOfficer); 
	} 
} 
