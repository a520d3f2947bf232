/*
 * Lists mailing groups, passes add, edit and delete actions to a presenter fetched from the
 * service locator, and reports which group is selected. The presenter exists from construction,
 * but the binding and validation views are built only on Load, and the presenter's Load runs after
 * them. On a selection change, the chosen group's Id is copied into MailingGroupId before the
 * presenter is told. Add and edit each open a detail view that is disposed as soon as the
 * presenter call returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tools
{
    /// <summary>
    /// The mailing groups tab of the mailing group manager. Choosing a group tells the manager
    /// which group the members tab shows.
    /// </summary>
    public partial class MailingGroupListControl : BaseControl, IMailingGroupsView
    {
        private readonly MailingGroupsPresenter _presenter;

        public MailingGroupListControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<MailingGroupsPresenter>(this);
            // Exposes the same presenter through the inherited Presenter property.
            Presenter = _presenter;
        }

        #region IMailingGroupsView Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<MailingGroupsViewModel> ValidatingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<MailingGroupsViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<MailingGroupsEventArgs> ItemSaved { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<MailingGroupsEventArgs> ItemSelected { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long MailingGroupId { get; set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The binding control is made by the hosting form, which exists only from Load onward.
        /// </summary>
        private void MailingGroupListControl_Load(object sender, EventArgs e)
        {
            // In the designer there is no running host form to build bindings from, so setup is
            // skipped.
            if (DesignMode)
            {
                return;
            }
            BindingView = ParentView.CreateBindingControl<MailingGroupsViewModel>(bindingSource1);
            // The validation control wraps the binding view, so it must be built after it.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
            // Runs last so the presenter finds both views already set.
            _presenter.Load();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The detail view lives only for the Add call and is disposed when it returns.
            using (var detailView = ServiceLocator.GetObject<IMailingGroupDetailView>())
            {
                _presenter.Add(detailView);
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        private void buttonDeleteWithMembers_Click(object sender, EventArgs e)
        {
            _presenter.DeleteMailingGroupWithMembers();
        }

        private void dataGridViewMailingGroups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives RowIndex -1; ignoring it keeps header clicks from
            // opening the editor.
            if (e.RowIndex < 0)
            {
                return;
            }
            Edit();
        }

        private void dataGridViewMailingGroups_SelectionChanged(object sender, EventArgs e)
        {
            // BindingView is null until Load, and IsLoading skips selection events raised while
            // rows are being bound.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }
            var selected = BindingView.GetBoundViewModel().SelectedMailingGroup;
            // With nothing selected, MailingGroupId keeps its previous value, but the presenter is
            // still notified.
            if (selected != null)
            {
                MailingGroupId = selected.Id;
            }
            _presenter.MailingGroupSelected();
        }

        #endregion

        private void Edit()
        {
            using (var detailView = ServiceLocator.GetObject<IMailingGroupDetailView>())
            {
                _presenter.Edit(detailView);
            }
        }
    }
}
