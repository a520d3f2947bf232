/*
 * Loads the list of databases from the database service into the open screen's model. The model
 * keeps the full list and a separate list of single-mode databases, and is flagged when any
 * single-mode database exists.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class AssociationOpenBuilder : ViewModelBuilder, IAssociationOpenBuilder
    {
        private readonly IDatabaseService _databaseService;

        /// <summary>
        /// Constructor that take the required parameters for this builder
        /// </summary>
        /// <param name="databaseService"></param>
        public AssociationOpenBuilder(IDatabaseService databaseService)
        {
            _databaseService = databaseService;
        }

        public AssociationListViewModel GetViewModel()
        {
            var viewModel = new AssociationListViewModel();
            List<FENROVAN.WinLABS.Entities.Database> databases = _databaseService.Get();
            viewModel.Databases = databases;
            viewModel.LockedDatabases = databases.Where(db => db.IsSingleMode).ToList();

            // HasSingleModeDbs is only ever set to true here; with no single-mode database it
            // keeps its default.
            if (databases.Any(db => db.IsSingleMode))
            {
                viewModel.HasSingleModeDbs = true;
            }
            return viewModel;
        }
    }
}
