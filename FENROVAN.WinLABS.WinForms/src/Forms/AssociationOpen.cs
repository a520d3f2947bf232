/*
 * Lists the databases from an AssociationListViewModel and lets the user open one, but a locked
 * (single-mode) database triggers a warning instead. The constructor gets the presenter and
 * binding view and turns on owner drawing so locked entries show in red. Load then wires the
 * list's buttons to this form and the presenter before calling the presenter's Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    public partial class AssociationOpen : BaseForm, IAssociationOpenView
    {
        public static readonly Color LockedAssociationColor = Color.Red;

        private readonly AssociationOpenPresenter _presenter;

        public IBindingView<AssociationListViewModel> BindingView { get; set; }
        public string SelectedAssociationName { get; set; }

        public AssociationOpen()
        {
            InitializeComponent();

            // Get Presenter
            _presenter = ServiceLocator.GetPresenter<AssociationOpenPresenter>(this);
            // Binds through bindingSource1, the root source whose Databases member feeds the list
            // via databasesBindingSource1.
            BindingView = CreateBindingControl<AssociationListViewModel>(bindingSource1);

            listSelectAssociations.ListBoxActionItems.DrawItem += ListBoxActionItems_DrawItem;
            // OwnerDrawFixed makes the list box raise DrawItem for each item, so
            // ListBoxActionItems_DrawItem must paint the text itself.
            listSelectAssociations.ListBoxActionItems.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void AssociationOpen_Load(object sender, EventArgs e)
        {
            listSelectAssociations.ActionButtonClick += listSelectAssociations_ActionButtonClick;
            listSelectAssociations.CancelButtonClick += _presenter.Cancel;
            listSelectAssociations.HelpButtonClick += _presenter.Help;
            _presenter.Load();
        }

        private void listSelectAssociations_ActionButtonClick(object sender, IdNameEventArgs e)
        {
            // The lock flag lives on the Database entity, so the selected item is read from the
            // list box rather than from the event args.
            var database = (FENROVAN.WinLABS.Entities.Database)listSelectAssociations.ListBoxActionItems.SelectedItem;
            if (database.IsSingleMode)
            {
                string messageLineOne = "This database is locked.";
                string messageLineTwo = "Please make sure other users finish their tasks in WinLABS and then try again.";
                SendWarningMessage(messageLineOne + Environment.NewLine + messageLineTwo);
            }
            else
            {
                // Set only on an unlocked pick; otherwise SelectedAssociationName keeps its
                // previous value, null for a new form.
                SelectedAssociationName = e.Name;
                Close();
            }
        }

        private void ListBoxActionItems_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, so only the background is painted then.
            if (e.Index < 0)
                return;
            Graphics g = e.Graphics;

            var database = (FENROVAN.WinLABS.Entities.Database)listSelectAssociations.ListBoxActionItems.Items[e.Index];

            PointF point = new PointF(e.Bounds.X, e.Bounds.Y);
            // Locked databases use LockedAssociationColor, and all others use the list's normal
            // foreground color.
            if (database.IsSingleMode)
                g.DrawString(database.Name, e.Font, new SolidBrush(LockedAssociationColor), point);
            else
                g.DrawString(database.Name, e.Font, new SolidBrush(e.ForeColor), point);

            e.DrawFocusRectangle();
        }
    
    #region IBaseView members

        /// <summary>
        /// These explicit IBaseView members forward to the form's own Modal, Height, Width and
        /// Closed.
        /// </summary>
        bool IBaseView.Modal => Modal;

        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }

        event EventHandler IBaseView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }
    #endregion     
    }
}
