/*
 * Event data that carries the local association official which was saved.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class AssociationOfficialSavedEventArgs : EventArgs
    {
        public LocalAssociationOfficial Official { get; set; }
    }
}
