/*
 * Shows one bowler's roles in a grid and passes loading and choosing to a presenter obtained from
 * the service locator. The constructor links the form to that presenter and creates binding and
 * validation helpers over bindingSource1. BowlerId, IsSelectable and ItemSelected are plain
 * settable properties. IsSelectable is read only when the form loads, where it decides whether the
 * Select button shows. Both the Select button and a row double-click send the grid's selected row,
 * cast to Role, to the presenter.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    /// <summary>
    /// The roles held by one bowler: league, tournament and association offices, center owner or
    /// manager, and bowler.
    /// </summary>
    public partial class BowlerRole : BaseForm, IBowlerRoleView
    {
        private readonly BowlerRolePresenter _presenter;

        public BowlerRole()
        {
            InitializeComponent();
            // The form passes itself in, so the presenter receives this form as its view.
            _presenter = ServiceLocator.GetPresenter<BowlerRolePresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<BowlerRoleViewModel>(bindingSource1);
            // Built from the BindingView created on the line before, so these two lines must stay
            // in this order.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region IBowlerRoleView Members

        public IValidatingView<BowlerRoleViewModel> ValidatingView { get; set; }

        public IBindingView<BowlerRoleViewModel> BindingView { get; set; }

        public bool IsSelectable { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public long BowlerId { get; set; }

        #endregion

        #region Event Handlers

        private void BowlerRole_Load(object sender, EventArgs e)
        {
            buttonSelect.Visible = IsSelectable;
            _presenter.Load();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // The as cast yields null when no row is selected or the row item is not a Role.
            _presenter.Select(dataGridViewRoles.SelectedRowItem as Role);
        }

        private void dataGridViewRoles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header row, so double-clicking a header selects
            // nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            _presenter.Select(dataGridViewRoles.SelectedRowItem as Role);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
