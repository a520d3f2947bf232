/*
 * Builds the package-sent screen model from the service's packages, keeping only Transmittal and
 * Backup topics, oldest first. It preselects the package that matches the latest transmittal and
 * records how many packages are listed.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class PackageSentBuilder : ViewModelBuilder, IPackageSentBuilder
    {
        private readonly IPackageSentService _packageSentService;
        public PackageSentBuilder(IPackageSentService packageSentService)
        {
            _packageSentService = packageSentService;
        }

        public PackageSentViewModel GetViewModel()
        {
            var model = new PackageSentViewModel();

            model.PackagesSent = Get();
            var latestPackageSent = _packageSentService.GetLastTransmittalPackageSent();
            // With no transmittal yet, or its id not among the filtered list, nothing is selected.
            model.SelectedPackage = model.PackagesSent.FirstOrDefault(p => p.Id == latestPackageSent?.Id);
            // Counts the filtered list, so Transmittal and Backup packages are both included in
            // this number.
            model.UnsentCount = model.PackagesSent.Count;

            return model;
        }

        /// <summary>
        /// Orders by creation time before filtering, so the list stays oldest first. ToList loads
        /// it once, before the sortable list wraps it.
        /// </summary>
        private SortableBindingList<PackageSent> Get()
        {
            IEnumerable<PackageSent> packageSent = _packageSentService.Get().OrderBy(n => n.Created);
            packageSent = packageSent.Where(a => a.Topic == PackageTypesReceivedFromHQ.Transmittal.Name || a.Topic == PackageTypesReceivedFromHQ.Backup.Name).ToList();
            return new SortableBindingList<PackageSent>(packageSent);
        }
    }
}
