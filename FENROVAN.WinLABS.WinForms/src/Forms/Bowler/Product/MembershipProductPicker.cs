/*
 * Shows products in a borderless owned form sized to its item count, and reports at most one
 * choice through MembershipSelected. A mouse click, or Enter while an item is highlighted, raises
 * the event with that item's id and then closes the form. Escape, or losing activation, closes it
 * without raising anything. Every close goes through CloseOnce.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Product
{
    /// <summary>
    /// Borderless drop-down list of membership products shown under a grid cell. Clicking a product
    /// (or Enter) raises MembershipSelected with its id and closes the list; Escape or clicking
    /// elsewhere closes it without a choice.
    /// </summary>
    public class MembershipProductPicker : Form
    {
        private const int MaxVisibleItems = 10;

        private readonly ListBox _listBoxProducts;
        /// <summary>
        /// Set by the first CloseOnce call and never cleared.
        /// </summary>
        private bool _closing;

        public MembershipProductPicker(List<SimpleLookup> products, Form owner)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            // Lets OnKeyDown see Escape and Enter even while the list box has focus.
            KeyPreview = true;
            Owner = owner;

            _listBoxProducts = new ListBox
            {
                Dock = DockStyle.Fill,
                DisplayMember = "Name",
                IntegralHeight = false
            };
            // With a null list the picker opens empty, and clicks or Enter do nothing.
            if (products != null)
            {
                foreach (var product in products)
                {
                    _listBoxProducts.Items.Add(product);
                }
            }

            _listBoxProducts.MouseClick += (s, e) => SelectProduct();
            Controls.Add(_listBoxProducts);

            // Clamps the row count to between 1 and 10: 3 products give 3 rows, 25 give 10, and 0
            // still give 1, so the form never has zero height.
            int visibleItems = Math.Max(1, Math.Min(MaxVisibleItems, _listBoxProducts.Items.Count));
            // Only the height changes; the width stays as it was.
            ClientSize = new Size(ClientSize.Width, visibleItems * _listBoxProducts.ItemHeight + 4);
        }

        public event EventHandler<NullableIdEventArgs> MembershipSelected;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                CloseOnce();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectProduct();
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            CloseOnce();
        }

        private void SelectProduct()
        {
            // SelectedItem is null when nothing is highlighted, for example Enter pressed with no
            // selection; the picker then stays open.
            var product = _listBoxProducts.SelectedItem as SimpleLookup;
            if (product == null)
            {
                return;
            }

            // With no subscriber the choice is dropped, but the form still closes.
            if (MembershipSelected != null)
            {
                MembershipSelected(this, new NullableIdEventArgs(product.Id));
            }

            CloseOnce();
        }

        /// <summary>
        /// Closing deactivates the form, which would close it a second time.
        /// </summary>
        private void CloseOnce()
        {
            if (_closing)
            {
                return;
            }

            _closing = true;
            Close();
        }
    }
}
