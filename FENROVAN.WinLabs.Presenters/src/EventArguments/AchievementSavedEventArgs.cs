/*
 * Carries the saved achievement, with its assigned Id, to ItemSaved handlers.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class AchievementSavedEventArgs : EventArgs
    {
        public Achievement Achievement { get; set; }
    }
}
