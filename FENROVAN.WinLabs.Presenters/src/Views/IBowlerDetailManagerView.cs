/*
 * A host view that wraps an IBowlerDetail and carries matching person, session and button
 * settings.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerDetailManagerView : IBaseView, IDisposable
    {
        IBowlerDetail DetailView { get; set; }
        long? PersonId { get; set; }
        long SessionId { get; set; }
        bool IsPersonChangeable { get; set; }
        bool ShowSaveAndAddButton { get; set; }
    }
}
