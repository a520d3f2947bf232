/*
 * Shows association databases in a ListSelect control and passes the user's choice to an
 * AssociationDeletePresenter. The constructor builds the controls, gets the presenter from the
 * ServiceLocator and wraps bindingSource1 as BindingView. Load then wires the list's buttons and
 * asks the presenter to load data.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    /// <summary>
    /// The list of association databases; the chosen one is backed up and deleted
    /// (AssociationDeletePresenter).
    /// </summary>
    public partial class AssociationDelete : BaseForm, IAssociationDeleteView
    {
        private readonly AssociationDeletePresenter _presenter;

        public IBindingView<AssociationListViewModel> BindingView { get; set; }

        public AssociationDelete()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<AssociationDeletePresenter>(this);
            Presenter = _presenter;
            // The list's databasesBindingSource reads the Databases member of bindingSource1, so a
            // view model set through BindingView fills the list.
            BindingView = CreateBindingControl<AssociationListViewModel>(bindingSource1);
        }

        private void AssociationDelete_Load(object sender, EventArgs e)
        {
            listSelectAssociations.ActionButtonClick += listSelectAssociations_ActionButtonClick;
            listSelectAssociations.CancelButtonClick += _presenter.Cancel;
            listSelectAssociations.HelpButtonClick += _presenter.Help;
            // The button handlers are wired before the presenter loads.
            _presenter.Load();
        }

        private void listSelectAssociations_ActionButtonClick(object sender, IdNameEventArgs e)
        {
            // The choice is read from the list box, not from e; no selection, or an item that is
            // not a Database, gives null and the click does nothing.
            var database = listSelectAssociations.ListBoxActionItems.SelectedItem as Database;
            if (database == null)
            {
                return;
            }

            _presenter.Delete(database);
        }
    }
}
