/*
 * Loads an award by id into a detail view model, with isLocal passed alongside the id, and maps
 * the edited view model back to an Award entity.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAwardDetailBuilder 
	{ 
		AwardDetailViewModel GetViewModel(long awardId, bool isLocal); 
		Award GetAward(AwardDetailViewModel viewModel); 
	} 
} 
