/*
 * Contract for the bound, validating list of mailing groups. It has assignable handlers for a
 * saved group and for a selected group, both taking MailingGroupsEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IMailingGroupsView : IBindingValidatingView<MailingGroupsViewModel>
    {
        EventHandler<MailingGroupsEventArgs> ItemSaved { get; set; }
        EventHandler<MailingGroupsEventArgs> ItemSelected { get; set; }
        long MailingGroupId { get; set; }
        
    }
}
