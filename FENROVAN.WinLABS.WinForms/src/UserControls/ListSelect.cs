/*
 * Shows a titled list box with an action button, Cancel and Help, and passes the user's choices on
 * as events. DataSource, DisplayMember and ValueMember go straight to the list box, and ActionName
 * and ListTitle to the button and label texts. The action button, a double click and Enter on the
 * list all go through RaiseActionButtonClick, which reads the item selected at that moment. Cancel
 * and Help only forward their click, and HelpId is stored for the host but not read here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// A titled list with an action button (its text is ActionName), Cancel and Help. The action
    /// button, a double click or Enter on an item raise ActionButtonClick with the selected item.
    /// </summary>
    public class ListSelect : UserControl
    {
        private Label labelTitle;
        private ListBox listBoxActionItems;
        private Button buttonAction;
        private Button buttonCancel;
        private Button buttonHelp;

        public ListSelect()
        {
            InitializeComponent();
        }

        public event EventHandler<IdNameEventArgs> ActionButtonClick;

        public event EventHandler CancelButtonClick;

        public event EventHandler HelpButtonClick;

        /// <summary>
        /// The inner list box is exposed so a host can reach it directly, for example to set its
        /// selection.
        /// </summary>
        [Browsable(false)]
        public ListBox ListBoxActionItems
        {
            get { return listBoxActionItems; }
        }

        [DefaultValue("Select")]
        public string ActionName
        {
            get { return buttonAction.Text; }
            set { buttonAction.Text = value; }
        }

        [DefaultValue("")]
        public string ListTitle
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; }
        }

        [DefaultValue(0)]
        public int HelpId { get; set; }

        [AttributeProvider(typeof(IListSource))]
        [DefaultValue(null)]
        public object DataSource
        {
            get { return listBoxActionItems.DataSource; }
            set { listBoxActionItems.DataSource = value; }
        }

        [DefaultValue("")]
        public string DisplayMember
        {
            get { return listBoxActionItems.DisplayMember; }
            set { listBoxActionItems.DisplayMember = value; }
        }

        [DefaultValue("")]
        public string ValueMember
        {
            get { return listBoxActionItems.ValueMember; }
            set { listBoxActionItems.ValueMember = value; }
        }

        /// <summary>
        /// Nothing is raised when no item is selected or no handler is attached. The name comes
        /// from GetItemText, so it follows DisplayMember; an item that is not an IEntity is sent
        /// with arguments from the parameterless IdNameEventArgs constructor.
        /// </summary>
        private void RaiseActionButtonClick()
        {
            var item = listBoxActionItems.SelectedItem;
            if (item == null || ActionButtonClick == null)
            {
                return;
            }

            var name = listBoxActionItems.GetItemText(item);
            var entity = item as IEntity;
            ActionButtonClick(this, entity != null ? new IdNameEventArgs(entity, name) : new IdNameEventArgs());
        }

        private void buttonAction_Click(object sender, EventArgs e)
        {
            RaiseActionButtonClick();
        }

        private void listBoxActionItems_DoubleClick(object sender, EventArgs e)
        {
            RaiseActionButtonClick();
        }

        private void listBoxActionItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                RaiseActionButtonClick();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (CancelButtonClick != null) CancelButtonClick(this, e);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            if (HelpButtonClick != null) HelpButtonClick(this, e);
        }

        /// <summary>
        /// Builds the child controls in code; the anchors let the list grow while the buttons stay
        /// at the bottom right when the control is resized from its 338 by 322 size.
        /// </summary>
        private void InitializeComponent()
        {
            labelTitle = new Label();
            listBoxActionItems = new ListBox();
            buttonAction = new Button();
            buttonCancel = new Button();
            buttonHelp = new Button();
            SuspendLayout();
            // labelTitle
            labelTitle.AutoSize = true;
            labelTitle.Font = new Font(Font, FontStyle.Bold);
            labelTitle.Location = new Point(9, 9);
            labelTitle.Name = "labelTitle";
            labelTitle.TabIndex = 0;
            // listBoxActionItems
            listBoxActionItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listBoxActionItems.IntegralHeight = false;
            listBoxActionItems.Location = new Point(12, 28);
            listBoxActionItems.Name = "listBoxActionItems";
            listBoxActionItems.Size = new Size(314, 247);
            listBoxActionItems.TabIndex = 1;
            listBoxActionItems.DoubleClick += listBoxActionItems_DoubleClick;
            listBoxActionItems.KeyDown += listBoxActionItems_KeyDown;
            // buttonAction
            buttonAction.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonAction.Location = new Point(89, 287);
            buttonAction.Name = "buttonAction";
            buttonAction.Size = new Size(75, 23);
            buttonAction.TabIndex = 2;
            buttonAction.Text = "Select";
            buttonAction.Click += buttonAction_Click;
            // buttonCancel
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Location = new Point(170, 287);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = "Cancel";
            buttonCancel.Click += buttonCancel_Click;
            // buttonHelp
            buttonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonHelp.Location = new Point(251, 287);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new Size(75, 23);
            buttonHelp.TabIndex = 4;
            buttonHelp.Text = "Help";
            buttonHelp.Click += buttonHelp_Click;
            // ListSelect
            Controls.Add(labelTitle);
            Controls.Add(listBoxActionItems);
            Controls.Add(buttonAction);
            Controls.Add(buttonCancel);
            Controls.Add(buttonHelp);
            Name = "ListSelect";
            Size = new Size(338, 322);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
