/*
 * A view that exposes the chosen import file path as a string.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationImportFilePicker : IBaseView, IDisposable
    {
        string ImportFilePath { get; set; }
    }
}
