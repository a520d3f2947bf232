/*
 * Event data carrying an Int64 id; the parameterless constructor leaves Id at zero, and the id is
 * read-only outside the class.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class IdEventArgs : EventArgs
    {
        public IdEventArgs()
        {
        }

        public IdEventArgs(Int64 id)
        {
            this.Id = id;
        }

        public Int64 Id { get; private set; }
    }
}
