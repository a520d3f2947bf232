/*
 * Contract for the bound, validating members view of one mailing group. It holds the group id, a
 * current member id and the list of member entities, plus an ItemSaved handler.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IMailingGroupMembersView : IBindingValidatingView<MailingGroupMembersViewModel>
    {
        long MailingGroupId { get; set; }
        long MailingGroupMemberId { get; set; }
        /// <summary>
        /// A settable List, so callers can swap the whole collection at once.
        /// </summary>
        List<MailingGroupMember> MailingGroupMembers { get; set; }
        EventHandler<MailingGroupMembersEventArgs> ItemSaved { get; set; }
        
    }
}
