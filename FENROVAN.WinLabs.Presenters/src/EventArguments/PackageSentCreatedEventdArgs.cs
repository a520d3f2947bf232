/*
 * Carries a newly created PackageSent record to event handlers.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class PackageSentCreatedEventdArgs : EventArgs
    {
        public PackageSent PackageSent { get; set; }
    }
}
