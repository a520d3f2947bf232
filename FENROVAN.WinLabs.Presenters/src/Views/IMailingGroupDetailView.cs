/*
 * Contract for the bound, validating detail view of one mailing group, keyed by MailingGroupId.
 * Its ItemSaved handler takes MailingGroupsEventArgs.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IMailingGroupDetailView : IBindingValidatingView<MailingGroupDetailViewModel>
    {
        EventHandler<MailingGroupsEventArgs> ItemSaved { get; set; }
        long MailingGroupId { get; set; }
        
        
    }
}
