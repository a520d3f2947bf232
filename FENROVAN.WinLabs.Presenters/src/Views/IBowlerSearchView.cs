/*
 * A narrower bowler search view with center and session ids, Reload, Add and Delete, but no
 * selection members.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    using EventArguments;

    public interface IBowlerSearchView : IBindingValidatingView<BowlerSearchViewModel>
    {
        bool Enabled { get; set; }
        long CenterId { get; set; }
        long SessionId { get; set; }
        void Reload(long centerId, long sessionId);
        void Delete();
        void Add();
    }
}
