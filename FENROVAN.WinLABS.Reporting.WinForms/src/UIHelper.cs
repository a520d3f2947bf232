/*
 * Fills WinForms combo boxes from a DataTable and can add an "All" row to the caller's table
 * before binding. The first overload works only on an empty combo box and sorts by display text.
 * The second drops any existing binding, puts the "All" row at the top and sorts by a rank column
 * when the table has one. Both then bind the value and display columns and choose a first
 * selection.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.Reporting.WinForms
{
    public static class UIHelper
    {
        /// <summary>
        /// Rows are checked against this text, so a table that is loaded more than once gets only
        /// one "All" row.
        /// </summary>
        public static string SelectionTextAll
        {
            get { return "All"; }
        }

        public static void LoadComboBox(ComboBox comboBox, DataTable dataTable, string valueMember, string displayMember, string defaultValue = "", bool includeAllOption = true, string includeAllValue = "")
        {
            // A combo box that already has items is left unchanged, so callers must clear it
            // before reloading.
            if (comboBox.Items.Count == 0)
            {
                // A table with zero or one row never gets an "All" row.
                if (dataTable.Rows.Count > 1)
                {
                    if (!dataTable.AsEnumerable().Any(r => r.Field<string>(displayMember) == SelectionTextAll))
                    {
                        if (includeAllOption)
                        {
                            var dataRow = dataTable.NewRow();
                            dataRow[valueMember] = includeAllValue;
                            dataRow[displayMember] = SelectionTextAll;
                            // The row is added to the caller's table, so it stays there after the
                            // call.
                            dataTable.Rows.Add(dataRow);
                            dataTable.DefaultView.Sort = displayMember;
                        }
                    }
                }

                comboBox.DataSource = dataTable;
                // Binds by the given valueMember and displayMember columns.
                comboBox.ValueMember = valueMember;
                comboBox.DisplayMember = displayMember;

                var reqInd = 0;

                if (includeAllOption)
                {
                    // FindString returns the first item whose text starts with "All", or -1 if
                    // there is none, which leaves nothing selected.
                    reqInd = comboBox.FindString(SelectionTextAll);
                }

                // A single item is always selected, even when no "All" row was added.
                if (comboBox.Items.Count == 1)
                {
                    reqInd = 0;
                }

                comboBox.SelectedIndex = reqInd;

                if (!string.IsNullOrEmpty(defaultValue))
                {
                    // A non-empty default value takes the place of the selection chosen above.
                    comboBox.SelectedValue = defaultValue;
                }
            }
        }

        public static void LoadComboBox(ComboBox comboBox, DataTable dataTable, string valueMember, string displayMember, bool includeAllOption = true, string includeAllValue = "", string sortKey = "Rank")
        {
            if (comboBox.Items.Count > 0)
            {
                // Items.Clear throws while a DataSource is set, so the binding has to be removed
                // first.
                comboBox.DataSource = null;
                comboBox.Items.Clear();
            }

            if (comboBox.Items.Count == 0)
            {
                if (dataTable.Rows.Count > 1)
                {
                    var hasRank = dataTable.Columns.Cast<System.Data.DataColumn>().Any(c => c.ColumnName == sortKey);
                    if (!dataTable.AsEnumerable().Any(r => r.Field<string>(displayMember) == SelectionTextAll))
                    {
                        if (includeAllOption)
                        {
                            var dataRow = dataTable.NewRow();
                            dataRow[valueMember] = includeAllValue;
                            dataRow[displayMember] = SelectionTextAll;
                            if (hasRank)
                            {
                                // Rank 0 makes a sort by sortKey place this row before rows with
                                // higher ranks.
                                dataRow[sortKey] = 0;
                            }
                            dataTable.Rows.InsertAt(dataRow, 0);
                        }
                    }

                    // If sortKey is not empty and the table has no such column, the view's sort is
                    // left as it was.
                    if (sortKey == "")
                    {
                        dataTable.DefaultView.Sort = displayMember;
                    }
                    else if (hasRank)
                    {
                        dataTable.DefaultView.Sort = sortKey;
                    }
                }

                comboBox.DataSource = dataTable;
                comboBox.ValueMember = valueMember;
                comboBox.DisplayMember = displayMember;

                // An index of -1 leaves nothing selected when the table has no rows.
                var reqInd = -1;

                if (comboBox.Items.Count > 0)
                {
                    reqInd = 0;
                }

                comboBox.SelectedIndex = reqInd;
            }
        }
    }
}
