/*
 * Extends ComboBox with three behaviours. SelectedIndexChanged is raised only when the data
 * source, its list contents or the selected index differ from a stored snapshot. The drop-down
 * widens to fit its longest measured item when opened. Closing the list with the left button
 * restores the last selected value when SelectedValue is bound with OnPropertyChanged. The
 * snapshot (DataSourceData) is taken in OnDataSourceChanged and retaken after each event it lets
 * through, while OnSelectedValueChanged records the value the drop-down close restores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using Binding = System.Windows.Forms.Binding;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANComboBox : ComboBox
    {
        /// <summary>
        /// Fixed snapshot of a data source and selected index, plus a flag that the ListChanged
        /// event sets once anything in an IBindingList source changes.
        /// </summary>
        public class DataSourceData
        {
            private readonly object _dataSource;
            private readonly int _selectedIndex;
            private bool _dataSourceChanged;

            /// <summary>
            /// Returns true when the list has changed since the snapshot, the index differs, or the
            /// source is a different object; the source is compared by reference after unwrapping.
            /// </summary>
            public bool Changed(object dataSource, int selectedIndex)
            {
                dataSource = GetCorrectDataSource(dataSource);

                if (_dataSourceChanged)
                {
                    return true;
                }
                if (_selectedIndex != selectedIndex)
                {
                    return true;
                }
                if (_dataSource != dataSource)
                {
                    return true;
                }
                return false;
            }

            public DataSourceData(object dataSource, int selectedIndex)
            {
                dataSource = GetCorrectDataSource(dataSource);
                _dataSource = dataSource;
                _selectedIndex = selectedIndex;
                var source = dataSource as IBindingList;
                if (source != null)
                {
                    source.ListChanged += OnListDataSourceOnListChanged;
                }
            }

            /// <summary>
            /// A BindingSource is replaced by its List both when storing and when comparing, so the
            /// snapshot and the check see the same underlying list.
            /// </summary>
            private static object GetCorrectDataSource(object dataSource)
            {
                var binding = dataSource as BindingSource;
                if (binding != null)
                {
                    dataSource = binding.List;
                }
                return dataSource;
            }

            private void OnListDataSourceOnListChanged(object o, ListChangedEventArgs args)
            {
                _dataSourceChanged = true;
            }
        }

        private object _lastSelectedValue;
        private FENROVANComboBox.DataSourceData _lastDataSourceData;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Taken before base raises DataSourceChanged, so handlers of that event already run
            // against the new baseline.
            _lastDataSourceData = new DataSourceData(DataSource, SelectedIndex);
            base.OnDataSourceChanged(e);
        }

        private void ReadValue()
        {
            foreach (Binding binding in DataBindings)
            {
                binding.ReadValue();
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);

            int expectedWidth = GetExpectedWidth();
            DropDownWidth = expectedWidth;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Events before the handle exists are dropped entirely; without a data source they
            // pass straight through.
            if (!Created)
                return;

            if (_lastDataSourceData == null)
            {
                base.OnSelectedIndexChanged(e);
                return;
            }

            bool allowEvent = _lastDataSourceData.Changed(DataSource, SelectedIndex);

            if (!allowEvent)
                return;

            // A fresh snapshot starts with the changed flag clear, so the same unchanged state
            // does not raise the event twice.
            _lastDataSourceData = new DataSourceData(DataSource, SelectedIndex);

            base.OnSelectedIndexChanged(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {

            // Control.MouseButtons reports the buttons held right now, so this branch runs only
            // when the list closes while the left button is down.
            if ((MouseButtons & MouseButtons.Left) == MouseButtons.Left)
            {
                var availableBinings = this.DataBindings.Cast<Binding>();
                ObjectProperties<FENROVANComboBox> properties = new ObjectProperties<FENROVANComboBox>();

                var bindingWithUpdateModeValueChanged = availableBinings.Where(x => x.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged);
                var correctBinding = bindingWithUpdateModeValueChanged.Where(x => x.PropertyName == properties.Name(c => c.SelectedValue));
                var bindings = correctBinding.ToList();
                // Reverts only when such a binding exists, a previous value was recorded, and the
                // current value is a different object by reference.
                if((bindings.Count>0) && (SelectedValue != _lastSelectedValue) && (_lastSelectedValue != null))
                    SelectedValue = _lastSelectedValue;
            }

            base.OnDropDownClosed(e);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            _lastSelectedValue = SelectedValue;
            base.OnSelectedValueChanged(e);
        }

        /// <summary>
        /// Starts from the current DropDownWidth, so the list never narrows; only SimpleLookup
        /// names and string items are measured, and other items count as 0. Example: 10 items with
        /// MaxDropDownItems 8 and a widest text of 150.6 px give 150 plus the vertical scrollbar
        /// width.
        /// </summary>
        private int GetExpectedWidth()
        {
            var comboBox = this;
            {
                int largestSize = comboBox.DropDownWidth;

                using (Graphics g = comboBox.CreateGraphics())
                {
                    Font sourceFont = comboBox.Font;

                    int scrollbarWidth = comboBox.Items.Count > comboBox.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;

                    foreach (object item in Items)
                    {
                        int itemWidth = 0;
                        var lookup = item as SimpleLookup;
                        if (lookup != null)
                        {
                            SizeF gsize = g.MeasureString(lookup.Name, sourceFont);

                            itemWidth = (int)gsize.Width + scrollbarWidth;
                        }
                        else
                        {
                            var text = item as string;
                            if (text != null)
                            {
                                SizeF gsize = g.MeasureString(text, sourceFont);
                                itemWidth = (int)gsize.Width + scrollbarWidth;
                            }
                        }

                        if (largestSize < itemWidth)
                            largestSize = itemWidth;
                    }
                }

                return largestSize;
            }
        }

        public FENROVANComboBox()
        {

        }
    }
}
