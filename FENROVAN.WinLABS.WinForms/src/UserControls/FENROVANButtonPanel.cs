/*
 * Arranges the Button children of a panel into a left group and a right group once the hosting
 * form or user control has loaded. Buttons are recorded as they are added and removed from every
 * list as they are taken out. When the panel gets a parent, the ancestor chain is walked to hook
 * the Load event of the nearest UserControl or Form. On Load, SynchronizeButtons sorts buttons
 * into sides by comparing their designer X position with the panel's midpoint. It then sizes each
 * button to its text, packs the left group from the left edge and the right group from the right
 * edge, and centres each button vertically.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANButtonPanel : FENROVANPanel
    {
        /// <summary>
        /// Every Button child recorded by ControlAdded, in the order added; GetButtonSides fills
        /// the side lists below from it.
        /// </summary>
        readonly List<ButtonItem> _allItems;
        /// <summary>
        /// Buttons assigned to the left side, packed left to right by SynchronizeButtons.
        /// </summary>
        readonly List<ButtonItem> _leftButtons;
        readonly List<ButtonItem> _midButtons;
        /// <summary>
        /// Buttons assigned to the right side, packed right to left from the panel's right edge.
        /// </summary>
        readonly List<ButtonItem> _rightButtons;

        public FENROVANButtonPanel()
        {
            _allItems = new List<ButtonItem>();
            _leftButtons = new List<ButtonItem>();
            _midButtons = new List<ButtonItem>();
            _rightButtons = new List<ButtonItem>();

            // Default panel height; each button is later centred within it, e.g. a 23-pixel button
            // gets Top = 33/2 - 23/2 = 16 - 11 = 5.
            Height = 33;
            ButtonMinimumWidth = 75;
            ButtonMargin = 12;
            ButtonPadding = 6;
            ButtonInnerPadding = 3;
            // Subscribed in the constructor so that buttons added by designer-generated code are
            // already tracked before the host's Load runs the layout.
            ControlAdded += FENROVANButtonPanel_ControlAdded;
            ControlRemoved += FENROVANButtonPanel_ControlRemoved;
            // Layout is not run here because the host's Load event can only be reached once the
            // panel is attached; the handler hooks it.
            this.ParentChanged += FENROVANButtonPanel_ParentChanged;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RetainButtonHeight { get; set; }

        /// <summary>
        /// Hidden from designer serialization, so the constructor default of 75 applies unless code
        /// sets it; the same holds for the spacing values below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ButtonMinimumWidth { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ButtonMargin { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ButtonPadding { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ButtonInnerPadding { get; set; }

        /// <summary>
        /// Walks up from the direct parent and subscribes ParentLoad to the first UserControl or
        /// Form it finds, then stops. If the top of the chain is reached without one, that topmost
        /// control gets this same handler on its ParentChanged, removed first so it is not attached
        /// twice. When that control is later placed into a form, the handler runs again and
        /// re-walks from this panel's Parent, because it ignores the sender.
        /// </summary>
        private void FENROVANButtonPanel_ParentChanged(object sender, EventArgs e)
        {
            var parent = Parent;
            if (parent != null)
            {
                while (parent != null)
                {
                    UserControl userCtrl = parent as UserControl;
                    if (userCtrl != null)
                    {
                        userCtrl.Load += ParentLoad;
                        return;
                    }

                    Form form = parent as Form;
                    if (form != null)
                    {
                        form.Load += ParentLoad;
                        return;
                    }

                    if (parent.Parent == null)
                    {
                        parent.ParentChanged -= FENROVANButtonPanel_ParentChanged;
                        parent.ParentChanged += FENROVANButtonPanel_ParentChanged;
                    }

                    parent = parent.Parent;
                }
            }
        }

        /// <summary>
        /// Runs the layout only after the host's Load, by which time designer code has finished
        /// adding and positioning buttons.
        /// </summary>
        private void ParentLoad(object sender, EventArgs e)
        {
            SynchronizeButtons();
        }

        /// <summary>
        /// Controls that are not Buttons cast to null, and RemoveButton ignores them.
        /// </summary>
        void FENROVANButtonPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            RemoveButton(e.Control as Button);
        }

        /// <summary>
        /// Searches each list by reference and removes at most the first match from each, so the
        /// button leaves _allItems and whichever side list holds it.
        /// </summary>
        private void RemoveButton(Button button)
        {
            if (button == null)
            {
                return;
            }
            var foundItem = _allItems.FirstOrDefault(x => x.Button == button);
            if (foundItem != null)
            {
                _allItems.Remove(foundItem);
            }
            foundItem = _leftButtons.FirstOrDefault(x => x.Button == button);
            if (foundItem != null)
            {
                _leftButtons.Remove(foundItem);
            }
            foundItem = _midButtons.FirstOrDefault(x => x.Button == button);
            if (foundItem != null)
            {
                _midButtons.Remove(foundItem);
            }
            foundItem = _rightButtons.FirstOrDefault(x => x.Button == button);
            if (foundItem != null)
            {
                _rightButtons.Remove(foundItem);
            }
        }

        void FENROVANButtonPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            // Any Button subclass counts, FENROVANActionButton included; other controls are not
            // tracked. OriginalSize keeps the size the button had when it was added.
            if (e.Control is Button)
            {
                ButtonItem bi = new ButtonItem();
                bi.Button = e.Control as Button;
                bi.OriginalSize = bi.Button.Size;
                _allItems.Add(bi);
            }
        }

        /// <summary>
        /// Compares the X position captured in OriginalPosition with half the panel width, using
        /// integer division. With Width 400 the centre is 200: X 150 gives Left, X 250 gives Right,
        /// and X exactly 200 falls through to Left, so only Left or Right is returned.
        /// </summary>
        private ButtonOrientation GetButtonOrientation(ButtonItem item)
        {
            int centerOfPanel = Width / 2;

            if (item.OriginalPosition.X < centerOfPanel)
            {
                return ButtonOrientation.Left;
            }
            else
            {
                if (item.OriginalPosition.X > centerOfPanel)
                {
                    return ButtonOrientation.Right;
                }
            }

            return ButtonOrientation.Left;
        }

        private void HideButtons()
        {
        }

        /// <summary>
        /// Classifies buttons, then lays out each side separately. Buttons are ordered by their
        /// current X, which still holds the designer position, so the designer's left-to-right
        /// order is kept within each side.
        /// </summary>
        private void SynchronizeButtons()
        {
            GetButtonSides();

            int x;
            int y = 0;
            ButtonItem previousButtonItem = null;

            foreach (var item in _leftButtons.OrderBy(bt => bt.Button.Location.X))
            {
                // Invisible or disabled buttons are shrunk to nothing at the origin and skipped
                // without becoming previousButtonItem, so the next visible button closes the gap.
                if (item.IsHidden)
                {
                    item.Button.Width = 0;
                    item.Button.Height = 0;
                    item.Button.Location = new Point(0, 0);
                    continue;
                }

                // Anchoring to the left keeps the packed group against the left edge when the
                // panel is resized.
                item.Button.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom);
                var expectedSize = GetExpectedSize(item.Button);
                // Only the measured width is applied; the button keeps its own height.
                item.Button.Width = (int)expectedSize.Width;

                if (previousButtonItem == null)
                {
                    // Starts ButtonMargin from the panel's own left edge, in panel coordinates.
                    x = ButtonMargin;
                }
                else
                {
                    // Each following button starts ButtonPadding after the previous one's right
                    // edge: with margin 12, padding 6 and a first width of 75, the second starts
                    // at 12 + 75 + 6 = 93.
                    x = previousButtonItem.Button.Location.X + ButtonPadding + previousButtonItem.Button.Width; 
                }
	            
                previousButtonItem = item;

                // The y of 0 is replaced at once by the centred Top on the next line.
                item.Button.Location = new Point(x, y);
                item.Button.Top = Height / 2 - item.Button.Height / 2;
            }

            previousButtonItem = null;
            // Ordered by descending X so the rightmost designer button is placed first, against
            // the right edge.
            foreach (ButtonItem bi in _rightButtons.OrderByDescending(bt => bt.Button.Location.X))
            {
                if (bi.IsHidden)
                {
                    bi.Button.Width = 0;
                    bi.Button.Height = 0;
                    bi.Button.Location = new Point(0, 0);
                    continue;
                }

                // Right and bottom anchors make this group follow the right edge when the panel
                // widens or narrows.
                bi.Button.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
                var expectedSize = GetExpectedSize(bi.Button);
                bi.Button.Width = (int)expectedSize.Width;
                
                if (previousButtonItem == null)
                {
                    // The first right button sits ButtonMargin from the right edge; each next one
                    // ends padding to the left of the previous one.
                    x = Width - bi.Button.Width - ButtonMargin;
                }
                else
                {
                    // Example: with panel width 400, margin 12 and a first width of 75, x = 400 -
                    // 75 - 12 = 313; a following button 80 wide gets 313 - 6 - 80 = 227.
                    x = previousButtonItem.Button.Location.X - ButtonPadding - bi.Button.Width;
                }

                previousButtonItem = bi;

                bi.Button.Location = new Point(x, y);
                bi.Button.Top = Height / 2 - bi.Button.Height / 2;
            }            
        }

        /// <summary>
        /// Captures each button's current location as OriginalPosition and appends the item to its
        /// side list. Index is set to that list's count before the add, which is the item's
        /// zero-based slot on that side.
        /// </summary>
        private void GetButtonSides()
        {
            foreach (var item in _allItems)
            {
                item.OriginalPosition = item.Button.Location;
                item.ButtonOrientation = GetButtonOrientation(item);

                switch (item.ButtonOrientation)
                {
                    case ButtonOrientation.Left:
                        item.Index = _leftButtons.Count;
                        _leftButtons.Add(item);
                        break;
                    case ButtonOrientation.Right:
                        item.Index = _rightButtons.Count;
                        _rightButtons.Add(item);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Measures the caption in the button's current font with a temporary Graphics that the
        /// using block disposes. The width is truncated, widened by ButtonInnerPadding and raised
        /// to ButtonMinimumWidth: a measured 40.7 gives 40 + 3 = 43, raised to 75, and a measured
        /// 90.2 gives 93. With RetainButtonHeight set, the height is the button's current height
        /// instead of the measured text height.
        /// </summary>
        private SizeF GetExpectedSize(Button button)
        {
            using (var graphics = button.CreateGraphics())
            {
                Font font = button.Font;
                String text = button.Text;
                var size = graphics.MeasureString(text, font);

                int width = (int)size.Width + ButtonInnerPadding;

                // Set the minimum width
                if (width < ButtonMinimumWidth)
                {
                    width = ButtonMinimumWidth;
                }

                size.Width = width;

                if(RetainButtonHeight)
                {
                    size.Height = (float)button.Height;
                }

                return size;
            }
        }

        /// <summary>
        /// Side a button is placed on; GetButtonOrientation yields Left or Right.
        /// </summary>
        private enum ButtonOrientation
        {
            Left,
            Right,
            Mid
        }

        /// <summary>
        /// Per-button record that links a tracked Button to the position, side and slot found for
        /// it during layout.
        /// </summary>
        private class ButtonItem
        {
            public Button Button { get; set; }

            public Point OriginalPosition { get; set; }

            public ButtonOrientation ButtonOrientation { get; set; }

            public Size OriginalSize { get; set; }

            public int Index { get; set; }

            /// <summary>
            /// A button counts as hidden when it is invisible or disabled, so the layout collapses
            /// disabled buttons rather than showing them greyed.
            /// </summary>
            public bool IsHidden
            {
                get
                {
                    return !Button.Visible || !Button.Enabled;
                }
            }
        }
    }
}
