/*
 * A view holding the restore path and a flag saying whether the database was restored.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationRestoreView : IBaseView, IDisposable
    {
        string RestorePath { get; set; }
        bool RestoredDatabase { get; set; }
    }
}
