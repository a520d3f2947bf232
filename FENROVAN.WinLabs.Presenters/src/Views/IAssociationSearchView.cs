/*
 * A search view for AssociationSearchViewModel. Its flags turn selecting, details, import,
 * president and manager parts on or off, and ItemSelected takes IdNameEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationSearchView : IBindingValidatingView<AssociationSearchViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        bool AllowSelect { get; set; }
        bool AllowDetails { get; set; }
        /// <summary>
        /// PanelEnabled has only a setter, so callers can switch it but cannot read it back.
        /// </summary>
        bool PanelEnabled { set; }
        bool ShowImportButton { get; set; }
        bool ShowPresident { get; set; }
        bool ShowManager { get; set; }
        void MakeSelectionTopOfList();
    }
}
