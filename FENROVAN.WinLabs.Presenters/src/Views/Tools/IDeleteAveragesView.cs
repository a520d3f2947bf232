/*
 * Contract for the bound, validating delete averages view, adding a call to log an exception.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IDeleteAveragesView : IBindingValidatingView<DeleteAveragesViewModel>
    {
        void LogError(Exception exception);
    }
}
