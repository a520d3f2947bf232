/*
 * Builds a mailing groups list view model from its view, maps it back to a MailingGroup entity,
 * and searches from a view model to a view model.
 */
using System.Data.Objects.SqlClient; 
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IMailingGroupsBuilder 
	{ 
		MailingGroupsViewModel GetViewModel(IMailingGroupsView view); 
		/// <summary>
		/// Returns one MailingGroup from the view model, even though the view model lists groups.
		/// </summary>
		MailingGroup GetModel(MailingGroupsViewModel viewModel); 
		MailingGroupsViewModel Search(MailingGroupsViewModel viewModel); 
	} 
} 
