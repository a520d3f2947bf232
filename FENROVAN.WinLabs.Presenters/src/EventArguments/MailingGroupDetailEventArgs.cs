/*
 * Holds a mailing group's id, name, note, and creation and modification times as public fields.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class MailingGroupDetailEventArgs
    {
        public long Id;
        public String Name;
        public String MailingNote;
        public DateTime DateCreated;
        public DateTime DateModified;
    }
}
