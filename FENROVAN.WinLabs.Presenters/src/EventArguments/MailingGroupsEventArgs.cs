/*
 * Event data describing a mailing group by id, name and note, with its creation and last-modified
 * times.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class MailingGroupsEventArgs : EventArgs
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string MailingNote { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateModified { get; set;}
    }
}
