/*
 * Builds a mailing group detail view model from the view itself, maps it back to a MailingGroup
 * entity, and sets creation and modification dates on the view model.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IMailingGroupDetailBuilder 
	{ 
		/// <summary>
		/// Takes the view interface rather than an id, so the view is what this builder receives as
		/// input.
		/// </summary>
		MailingGroupDetailViewModel GetViewModel(IMailingGroupDetailView view); 
		MailingGroup GetMailingGroup(MailingGroupDetailViewModel viewModel); 
		void SetCreateModifiedDates(MailingGroupDetailViewModel viewModel); 
	} 
} 
