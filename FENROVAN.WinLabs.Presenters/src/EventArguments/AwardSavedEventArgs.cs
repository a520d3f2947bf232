/*
 * Carries a saved award to handlers of a save notification.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class AwardSavedEventArgs : EventArgs
    {
        public Award Award { get; set; }
    }
}
