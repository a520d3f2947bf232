/*
 * Base class for presenters of the association list screen. It holds the configuration, the open
 * builder and the service factories for subclasses. It also gives them Load, Cancel and Help
 * handlers that act on the shared list view.
 */
using System;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public abstract class AssociationBasePresenter : BasePresenter
    {
        private readonly IOpenAssociationService _openAssociationService;
        protected readonly IAssociationOpenBuilder _builder;
        protected readonly IConfiguration _config;
        protected readonly Func<ILocalAssociationService> _localAssociationServiceFactory;

        protected AssociationBasePresenter(IConfiguration config, IAssociationOpenBuilder builder, Func<ILocalAssociationService> localAssociationService, IOpenAssociationService openAssociationService)
        {
            _builder = builder;
            _config = config;
            _localAssociationServiceFactory = localAssociationService;
            _openAssociationService = openAssociationService;
        }

        public IAssociationListView View { get; set; }

        /// <summary>
        /// Binds only when the builder returns at least one database; with a null or empty list the
        /// view stays unbound and the main window's subtitle keeps its old value.
        /// </summary>
        public void Load()
        {
            AssociationListViewModel viewModel = _builder.GetViewModel();
            if (viewModel.Databases != null && viewModel.Databases.Count > 0)
            {
                View.MainView.SubTitle = View.Title;
                View.BindingView.Bind(viewModel);                                
            }
        }

        public void Cancel(object sender, EventArgs e)
        {            
            // Clears the subtitle that Load copied from this view's title, so it does not outlive
            // the closed view.
            View.MainView.SubTitle = "";
            View.Close();            
        }

        public void Help(object sender, EventArgs e)
        {
            View.SendMessage("Delegated Help Click");            
        }
    }
}
