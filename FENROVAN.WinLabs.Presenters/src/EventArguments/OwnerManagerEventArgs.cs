/*
 * Event data giving an id, last, first and full names, and a national id split into prefix and
 * suffix parts.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class OwnerManagerEventArgs : EventArgs
    {
        public long Id { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public short NationalIdPrefix { get; set; }
        public int NationalIdSuffix { get; set; }
    }
}
