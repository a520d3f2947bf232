// Stand-in for the VIBlend.WinForms.Controls library: the navigation pane the main window uses, as plain WinForms
// controls, with only the members the program calls. The pane stacks its items' headers; clicking a header expands
// that item, whose ItemPanel fills the room the other headers leave.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using VIBlend.Utilities;

namespace VIBlend.Utilities
{
    public enum VIBLEND_THEME
    {
        ORANGEFUSION
    }
}

namespace VIBlend.WinForms.Controls
{
    public class vNavPane : Control
    {
        private vNavPaneItem _expanded;

        public vNavPane()
        {
            Items = new vNavPaneItemCollection(this);
        }

        /// <summary>Raised when another item is expanded, by a header click or SelectItem.</summary>
        public event EventHandler<vNavItemEventArgs> ExpandedChanged;

        public VIBLEND_THEME VIBlendTheme { get; set; }

        public vNavPaneItemCollection Items { get; }

        /// <summary>Expands the item (collapsing the others).</summary>
        public void SelectItem(vNavPaneItem item)
        {
            if (item == _expanded)
            {
                return;
            }

            _expanded = item;
            PerformLayout();
            ExpandedChanged?.Invoke(this, new vNavItemEventArgs(item));
        }

        internal void OnItemAdded(vNavPaneItem item)
        {
            Controls.Add(item);
            item.HeaderControl.Click += (sender, e) => SelectItem(item);
            if (_expanded == null)
            {
                _expanded = item;
            }

            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var top = 0;
            foreach (var item in Items)
            {
                var headerHeight = item.HeaderControl.Height;
                var height = item == _expanded
                    ? Math.Max(headerHeight, ClientSize.Height - (headerHeight * (Items.Count - 1)))
                    : headerHeight;
                item.SetBounds(0, top, ClientSize.Width, height);
                item.ItemPanel.Visible = item == _expanded;
                top += height;
            }
        }
    }

    /// <summary>The pane's items in order; an item added is shown in the pane.</summary>
    public class vNavPaneItemCollection : Collection<vNavPaneItem>
    {
        private readonly vNavPane _pane;

        internal vNavPaneItemCollection(vNavPane pane)
        {
            _pane = pane;
        }

        protected override void InsertItem(int index, vNavPaneItem item)
        {
            base.InsertItem(index, item);
            _pane.OnItemAdded(item);
        }
    }

    /// <summary>A header above a panel that holds the item's content.</summary>
    public class vNavPaneItem : Control
    {
        public vNavPaneItem()
        {
            ItemPanel = new Panel { Dock = DockStyle.Fill };
            HeaderControl = new Label
            {
                Dock = DockStyle.Top,
                Height = 28,
                TextAlign = ContentAlignment.MiddleLeft,
                BorderStyle = BorderStyle.FixedSingle,
                BackColor = SystemColors.ControlDark,
                ForeColor = SystemColors.ControlLightLight
            };

            // The fill panel goes in first so that the top-docked header keeps its place above it.
            Controls.Add(ItemPanel);
            Controls.Add(HeaderControl);
        }

        public string HeaderText
        {
            get { return HeaderControl.Text; }
            set { HeaderControl.Text = value; }
        }

        public Control HeaderControl { get; }

        public Panel ItemPanel { get; }
    }

    public class vNavItemEventArgs : EventArgs
    {
        public vNavItemEventArgs(vNavPaneItem item)
        {
            Item = item;
        }

        public vNavPaneItem Item { get; }
    }
}
