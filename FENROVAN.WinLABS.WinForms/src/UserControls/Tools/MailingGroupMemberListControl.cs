/*
 * Shows the members of one mailing group in a grid and lets the user add and delete them through
 * MailingGroupMembersPresenter. Data flows through a binding control that the hosting view creates
 * at Load. The presenter reads and writes the list via MailingGroupMembers and the id properties.
 * Until Load has run, the view properties that depend on binding do nothing. Adding a member runs
 * a person search, saves, then reloads. Deleting removes the selected rows, then reloads.
 * Selecting a row raises ItemSelected with that row's ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.PersonForms;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tools
{
    /// <summary>
    /// The members tab of the mailing group manager: the people in the chosen mailing group.
    /// People are added through the person search.
    /// </summary>
    public partial class MailingGroupMemberListControl : BaseControl, IMailingGroupMembersView
    {
        private readonly MailingGroupMembersPresenter _presenter;

        public MailingGroupMemberListControl()
        {
            InitializeComponent();
            // The presenter receives this control as its view, and the base class keeps it in
            // Presenter.
            _presenter = ServiceLocator.GetPresenter<MailingGroupMembersPresenter>(this);
            Presenter = _presenter;
        }

        #region IMailingGroupMembersView Members

        /// <summary>
        /// Hidden stops the designer from writing these runtime-only values into the generated
        /// initialization code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<MailingGroupMembersViewModel> ValidatingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<MailingGroupMembersViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long MailingGroupId { get; set; }

        /// <summary>
        /// This is set to 0 before each add; the save happens only if it is nonzero after the
        /// person search.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long MailingGroupMemberId { get; set; }

        /// <summary>
        /// The member rows of the bound view model, which the grid shows.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MailingGroupMember> MailingGroupMembers
        {
            get
            {
                // Before Load, or before the first bind, there is no view model: the getter gives
                // null and the setter ignores the list.
                if (BindingView == null || !BindingView.IsBinded)
                {
                    return null;
                }
                return BindingView.GetBoundViewModel().MailingGroupMembers;
            }
            set
            {
                if (BindingView == null || !BindingView.IsBinded)
                {
                    return;
                }
                var viewModel = BindingView.GetBoundViewModel();
                viewModel.MailingGroupMembers = value;
                // The view model is bound again so the grid shows the replaced list; changing the
                // property alone would not refresh it.
                BindingView.Bind(viewModel);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<MailingGroupMembersEventArgs> ItemSaved { get; set; }

        #endregion

        /// <summary>
        /// Raised with the member the user picks in the list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<MailingGroupMembersEventArgs> ItemSelected { get; set; }

        #region Event Handlers

        /// <summary>
        /// The manager puts a fresh control on the tab for the chosen group; it loads that group's
        /// members when it is shown.
        /// </summary>
        private void MailingGroupMemberListControl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            BindingView = ParentView.CreateBindingControl<MailingGroupMembersViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
            _presenter.Load();
        }

        /// <summary>
        /// The chosen person is saved into the group straight away and the list is read again.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The reset keeps an id left over from an earlier add from being saved again when the
            // search closes without a choice.
            MailingGroupMemberId = 0;
            using (var personSearch = new PersonSearch { IsToolStripVisible = false, IsEditPersonVisible = false })
            {
                _presenter.SearchMember(personSearch);
            }
            // The list is read again only when Save reports success, so a failed save leaves the
            // grid as it was.
            if (MailingGroupMemberId != 0 && _presenter.Save())
            {
                _presenter.Load();
            }
        }

        private void dataGridViewMembers_SelectionChanged(object sender, EventArgs e)
        {
            var member = dataGridViewMembers.SelectedRowItem as MailingGroupMember;
            var handler = ItemSelected;
            // No event is raised while the binding view is loading, so rows selected during a
            // refill are not reported as user picks. Nothing is raised when no member row is
            // selected or no handler is attached.
            if (member == null || handler == null || BindingView == null || BindingView.IsLoading)
            {
                return;
            }
            handler(this, new MailingGroupMembersEventArgs { Id = member.Id, MailingGroupId = member.MailingGroupId, PersonId = member.PersonId });
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Several selected rows are deleted in one call; OfType skips any selected row item
            // that is not a MailingGroupMember.
            var selected = dataGridViewMembers.SelectedRowItems.OfType<MailingGroupMember>().ToList();
            if (selected.Count == 0)
            {
                // With nothing selected, the presenter is not called and the list is not reloaded.
                return;
            }
            _presenter.DeleteMemberList(selected);
            _presenter.Load();
        }

        #endregion
    }
}
