/*
 * Event data carrying an optional Int64 id; the parameterless constructor leaves it null.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class NullableIdEventArgs : EventArgs
    {
        public NullableIdEventArgs()
        {
        }

        public NullableIdEventArgs(Int64? id)
        {
            this.Id = id;
        }

        public Int64? Id { get; private set; }
    }
}
