using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Effects the behavior of the <see cref="IAssociationOfficialSearchView"/> user interface.
    /// </summary>
    public class AssociationOfficialSearchPresenter : BindingBasePresenter<AssociationOfficialSearchViewModel>, ISearchable
    {
        private readonly IAssociationOfficialSearchBuilder _builder;
        private readonly ILocalAssociationOfficialService _localAssociationOfficialService;
        private readonly Func<IAssociationOfficialDetailView> _viewFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="AssociationOfficialSearchPresenter"/> class with an <see cref="IAssociationOfficialSearchBuilder"/>.
        /// </summary>
        /// <param name="builder">Has responsibility for constructing selection view model objects.</param>
        /// <param name="localAssociationOfficialService">Provides access to the underlying datastore for local association official objects.</param>
        /// <param name="viewFactory">The view factory.</param>
        public AssociationOfficialSearchPresenter(IAssociationOfficialSearchBuilder builder, ILocalAssociationOfficialService localAssociationOfficialService, Func<IAssociationOfficialDetailView> viewFactory)
        {
            _builder = builder;
            _localAssociationOfficialService = localAssociationOfficialService;
            _viewFactory = viewFactory;
        }

        /// <summary>
        /// Gets and sets the user interface of the selection view.
        /// </summary>
        public IAssociationOfficialSearchView View { get; set; }

        /// <summary>
        /// Gets the view model bindings.
        /// </summary>
        /// <returns>Binds the view model to the user interface view.</returns>
        protected override AssociationOfficialSearchViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel();
            viewModel.Officials = _builder.Search(viewModel);
            return viewModel;
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns></returns>
        protected override IBindingValidatingView<AssociationOfficialSearchViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Searches this instance.
        /// </summary>
        public void Search()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel.Officials = _builder.Search(viewModel);

            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Copies the officer.
        /// </summary>
        public void CopyOfficer()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            var binding = viewModel.SelectedOfficial;

            if (binding == null)
            {
                return;
            }

            using (var view = _viewFactory())
            {
                view.PersonDetailView.NewRole = new AssociationOfficerRole(new LocalAssociationOfficial());

                view.ItemSaved += (sender, args) => InsertOfficer(args.Official);

                view.CopyOfficialId = binding.Id;

                view.ShowDialog(View);
            }
        }

        /// <summary>
        /// Selects the official.
        /// </summary>
        public void SelectOfficial()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            var binding = viewModel.SelectedOfficial;

            if (binding == null)
            {
                return;
            }

            var official = _localAssociationOfficialService.Get(binding.Id, true);

            using (var view = _viewFactory())
            {
                view.PersonDetailView.NewRole = new AssociationOfficerRole(official);

                view.ItemSaved += (sender, args) => UpdateOfficer(args.Official);

                view.OfficialId = binding.Id;

                view.ShowDialog(View);
            }
        }

        /// <summary>
        /// Adds this instance.
        /// </summary>
        public void Add()
        {
            using (var view = _viewFactory())
            {
                view.PersonDetailView.NewRole = new AssociationOfficerRole(new LocalAssociationOfficial());

                view.ItemSaved += (sender, args) => InsertOfficer(args.Official);

                view.ShowDialog(View);
            }
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            var binding = viewModel.SelectedOfficial;

            if (binding == null)
            {
                return;
            }

            var official = _localAssociationOfficialService.Get(binding.Id, true);
            var validationResponse = _localAssociationOfficialService.ValidateDeletion(official);

            if (!validationResponse.IsSuccessful)
            {
                ShowValidations(validationResponse);

                return;
            }

            var message = $"Are you sure that you want to delete the officer '{binding.FirstName}'? This action is permanent.";

            if (!View.AskYesNoQuestion(message, "Association Official", false))
            {
                return;
            }
            
            var response = _localAssociationOfficialService.Delete(official);

            if (response.IsSuccessful)
            {
                viewModel.Officials.Remove(binding);

                View.BindingView.Bind(viewModel);
            }
            else
            {
                ShowValidations(response);
            }
        }

        /// <summary>
        /// Inserts the officer.
        /// </summary>
        /// <param name="official">The official.</param>
        private void InsertOfficer(LocalAssociationOfficial official)
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            InsertOfficerCore(official, viewModel);
        }

        /// <summary>
        /// Updates the officer.
        /// </summary>
        /// <param name="official">The official.</param>
        private void UpdateOfficer(LocalAssociationOfficial official)
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            viewModel.Officials.Remove(viewModel.Officials.First(o => o.Id == official.Id));

            var include = _builder.FilterOfficialPersons(viewModel, new[] { official }).Any();

            if (include)
            {
                InsertOfficerCore(official, viewModel);
            }
        }

        /// <summary>
        /// Insert the specified role into the collection view model objects.
        /// </summary>
        /// <param name="official">The official.</param>
        /// <param name="viewModel">The view model.</param>
        private void InsertOfficerCore(LocalAssociationOfficial official, AssociationOfficialSearchViewModel viewModel)
        {
            var selectionBinding = _builder.CovertOfficer(official);

            viewModel.Officials.Add(selectionBinding);

            viewModel.SelectedOfficial = selectionBinding;

            View.BindingView.Bind(viewModel);
        }
    }
}
