using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Business.LookupTables; 
using FENROVAN.WinLABS.Data.Repositories; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLABS.WinForms.Forms.Views; 
using FENROVAN.WinLabs.Presenters.Presenter; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Services.CommandServices; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IAwardDetailBuilder 
	{ 
		/// <summary>
		/// An award is identified by its id together with the isLocal flag. GetAward turns the
		/// edited model into an Award.
		/// </summary>
		AwardDetailViewModel GetViewModel(long awardId, bool isLocal); 
		Award GetAward(AwardDetailViewModel viewModel); 
	} 
} 
