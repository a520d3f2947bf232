/*
 * Event data carrying a single float balance value.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class BalanceChangedEventArg:EventArgs
    {
        public float Balance { get; set; }
        
    }
}
