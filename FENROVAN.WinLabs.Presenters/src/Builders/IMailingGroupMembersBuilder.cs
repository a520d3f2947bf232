/*
 * Builds a mailing group members view model from its view, maps it back to a MailingGroupMember
 * entity, and searches from a view model to a view model.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IMailingGroupMembersBuilder 
	{ 
		/// <summary>
		/// As in the other mailing group builders, the view itself is the input to GetViewModel.
		/// </summary>
		MailingGroupMembersViewModel GetViewModel(IMailingGroupMembersView view); 
		MailingGroupMember GetModel(MailingGroupMembersViewModel viewModel); 
		MailingGroupMembersViewModel Search(MailingGroupMembersViewModel viewModel); 
	} 
} 
