/*
 * Event data that identifies a center by its id and name.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class CenterIdEventArg : EventArgs
    {
        public Int64 CenterId {get; set;}
        public string CenterName {get; set;}
    }
}
