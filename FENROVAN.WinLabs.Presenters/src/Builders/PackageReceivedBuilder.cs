using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    /// <summary>
    /// Lists the packages received from HQ in the order HQ numbered them: only those not yet
    /// processed, or all of them when ShowAllReceived is set.
    /// </summary>
    public class PackageReceivedBuilder : ViewModelBuilder, IPackageReceivedBuilder
    {
        private readonly IPackageReceivedService _packageReceivedService;

        public PackageReceivedBuilder(IPackageReceivedService packageReceivedService)
        {
            _packageReceivedService = packageReceivedService;
        }

        public PackageReceivedViewModel GetViewModel()
        {
            return Get(new PackageReceivedViewModel());
        }

        public PackageReceivedViewModel Get(PackageReceivedViewModel viewModel)
        {
            List<PackageReceived> packages = _packageReceivedService.Get().OrderBy(p => p.SequenceNo).ToList();
            viewModel.UnprocessedCount = packages.Count(p => !p.Processed);
            IEnumerable<PackageReceived> shown = viewModel.ShowAllReceived ? packages : packages.Where(p => !p.Processed);
            viewModel.PackagesReceived = new SortableBindingList<PackageReceived>(shown);
            return viewModel;
        }
    }
}
