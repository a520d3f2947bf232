/*
 * Contract for the bound, validating sent packages view. It can add, delete using an
 * IGetInputFromUser, reload and list unsent PackageSent entries, and has flags for printing and
 * transmission.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IPackagesSentView : IBindingValidatingView<PackageSentViewModel>
    {
        void Delete(IGetInputFromUser getInputFromUser);
        void Add();

        EventHandler<IdNameEventArgs> PackageSentSelected { get; set; }

        /// <summary>
        /// Returns a List of PackageSent, the same type ITransmitFilesView holds in UnsentPackages.
        /// </summary>
        List<PackageSent> GetUnsentPackages();

        void Reload();
        bool PrintConfirmationEnabled { get; set; }
        bool RePrintTransmittalEnabled { get; set; }
       
        bool IsTransmitting { get; set; }
    }
}
