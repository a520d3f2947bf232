/*
 * Event data linking one person to one mailing group by ids, along with the link's own Id.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class MailingGroupMembersEventArgs : EventArgs
    {
        public long Id { get; set; }
        public long MailingGroupId { get; set; }
        public long PersonId { get; set; }
    }
}
